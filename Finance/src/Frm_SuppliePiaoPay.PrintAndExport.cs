/*
 * Handles the grid and menu actions of the supplier payment form that work on the selected
 * purchase tickets. Double-clicking a row opens purchase details through the detail button. The
 * print item passes the selected ticket IDs to the purchase-list printer. The export item loads
 * those tickets' detail rows, binds them to a secondary grid and writes that grid to an Excel
 * file. Both menu actions take their IDs from GetSelectPiaoID and stop when the grid is empty or
 * no ID comes back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using System.Drawing.Printing;
using Parameters;
using Common;
namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Goes through the button's Click event, so every handler wired to that button also
            // runs on double-click.
            this.btn_采购明细.PerformClick();
        }

        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_采购明细.PerformClick();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid exits silently, with no message.
            if (this.dgv_PayFor.RowCount < 1)
            {
                return;
            }
            string selectPiaoID = this.GetSelectPiaoID();
            if (selectPiaoID.Trim() == "")
            {
                MessageBox.Show("无数据");
                return;
            }
            ToPrint.print_采购清单打印(selectPiaoID);
        }

        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_PayFor.RowCount < 1)
            {
                return;
            }
            string selectPiaoID = this.GetSelectPiaoID();
            if (selectPiaoID.Trim() == "")
            {
                MessageBox.Show("数据库中不存在该客户数据！");
                return;
            }
            // The selected IDs are placed as they are inside an in (...) filter, so the string
            // must already be a valid list for that clause.
            DataSet dataSet = new db_YingSF_rec().SelectPiaoDetailBy供应商("采购票ID in (" + selectPiaoID + ")");
            if (dataSet == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                // Clearing the binding stops rows from an earlier export from staying in the grid.
                this.dgv_明细Excel.DataSource = null;
                return;
            }
            if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // writeExcelFile writes from dgv_明细Excel, so the table is bound only after the user picks a
            // file.
            this.dgv_明细Excel.DataSource = dataSet.Tables[0];
            string fileName = this.saveFileDialog.FileName;
            string sheetName = "";
            if (dgvToExcel.writeExcelFile(this.dgv_明细Excel, fileName, sheetName, ""))
            {
                MessageBox.Show("导出文件成功！");
                return;
            }
            // Any false result from writeExcelFile is reported as empty data.
            MessageBox.Show("数据为空");
        }

        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // Opens the detail menu anchored at the button's top-left corner, dropping down and to
            // the left.
            this.menu_明细菜单.Show(this.btn_销售明细菜单, new Point(0, 0), ToolStripDropDownDirection.BelowLeft);
        }
    }
}
