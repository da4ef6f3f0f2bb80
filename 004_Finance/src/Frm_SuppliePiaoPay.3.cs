using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Finance.Sell_Pay;
using Frame;
using Finance.Exc;
using System.Drawing.Printing;
using stock;
using Finance.Sup_Bill;
using Parameters;
using Finance.PayFor_Pro;
namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_采购明细.PerformClick();
        }

        /// <summary>
        /// Both double-click handlers open the purchase detail.
        /// </summary>
        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_采购明细.PerformClick();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently. Only an empty selected ID shows a warning.
            if (this.dgv_PayFor.RowCount < 1)
            {
                return;
            }
            string selectPiaoID = this.GetSelectPiaoID();
            if (selectPiaoID.Trim() == "")
            {
                MessageManager.ShowMsg("errY@无数据");
                return;
            }
            PrintPiaoDetail(selectPiaoID);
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
                MessageManager.ShowMsg("errY@数据库中不存在该客户数据！");
                return;
            }
            // The detail is read before the save dialog opens, so no file is asked for when there
            // is nothing to export. An empty result also clears the export grid.
            DataSet dataSet = (DataSet)new db_YingSF_rec().Read_Null(selectPiaoID);
            if (dataSet == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                this.dgv_明细Excel.DataSource = null;
                return;
            }
            if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // ToExcel writes from dgv_明细Excel, so the table is bound only after the user picks a
            // file.
            this.dgv_明细Excel.DataSource = dataSet.Tables[0];
            string fileName = this.saveFileDialog.FileName;
            string sheetName = "";
            if (this.dgv_明细Excel.ToExcel(fileName, sheetName, ""))
            {
                MessageManager.ShowMsg("info$导出文件成功！");
                return;
            }
            // Any false result from ToExcel is reported as empty data.
            MessageManager.ShowMsg("errY@数据为空");
        }

        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            this.menu_明细菜单.Show(this.btn_销售明细菜单, new Point(0, 0), ToolStripDropDownDirection.BelowLeft);
        }
    }
}
