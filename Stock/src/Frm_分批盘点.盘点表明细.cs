/*
 * Batch-stocktaking form logic that turns the grid rows into stocktaking detail objects for saving
 * and keeps each row's difference in step with its counted quantity. Both the builder and the cell
 * handler read the same grid, dgv_Main. The builder also relies on the current batch, _oPanDianPi,
 * which must be set first. The rest handles closing, the print button's tooltip and disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
namespace Stock
{
    /// <summary>
    /// 描述：Frm_分批盘点 分批盘点
    /// </summary>
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region -------------窗体方法-------------
        /// <summary>
        /// 通过盘点表获取相应的DataGridView数据
        /// </summary>
        /// <returns></returns>
        private List<Parameters.o_PanDianDetail> GetPiDetails_通过盘点表获取()
        {
            // No batch, an empty grid or a batch whose 盘点进度 is 4 or 1 all give null rather than an
            // empty list, so callers must check for null.
            if (_oPanDianPi == null)
            {
                return null;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return null;
            }
            if (_oPanDianPi.盘点进度==4||_oPanDianPi.盘点进度==1)
            {
                return null;
            }
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "数据保存中，请稍等...";
            // Refresh repaints the label at once, because the loop below runs on the UI thread and
            // would otherwise hold off painting.
            lb_保存提示.Refresh();
            List<Parameters.o_PanDianDetail> listResult = new List<Parameters.o_PanDianDetail>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Rows with an empty product ID are skipped, so blank rows produce no detail.
                if (Frame.DataType.string_from_obj(row.Cells[this.商品ID.Name].Value) != "")
                {
                    Parameters.o_PanDianDetail oResult = new Parameters.o_PanDianDetail();
                    // A row without a detail ID keeps the default 盘点明细ID.
                    if (row.Cells[this.盘点明细ID.Name].Value != null)
                    { oResult.盘点明细ID = int.Parse(row.Cells[this.盘点明细ID.Name].Value.ToString()); }
                    // Every detail is tied to the current batch, whatever the row holds.
                    oResult.盘点批ID = _oPanDianPi.盘点批ID;
                    oResult.商品ID = int.Parse(row.Cells[this.商品ID.Name].Value.ToString());
                    oResult.供应商ID = Frame.DataType.int_from_obj(row.Cells[this.供应商ID.Name].Value);
                    oResult.批号 = Frame.DataType.string_from_obj(row.Cells[this.批号.Name].Value);
                   
                    oResult.库存数量 = Frame.DataType.decimal_from_obj(row.Cells[this.库存数量.Name].Value);
                    oResult.盘点数量 = Frame.DataType.decimal_from_obj(row.Cells[this.盘点数量.Name].Value);
                    oResult.差异数量 = Frame.DataType.decimal_from_obj(row.Cells[this.差异数量.Name].Value);
                    if (row.Cells[this.操作员.Name].Value!=null)
                    {
                        oResult.操作员 = row.Cells[this.操作员.Name].Value.ToString();
                    }
                    listResult.Add(oResult);
                }
            }
            lb_保存提示.Visible = false;
            return listResult;
        }
        #endregion

        #region -------------窗体----------------------
        /// <summary>
        /// 窗体关闭后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_分批盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owning form is enabled again so it can be used once this form closes.
            if (this.Owner != null )
            { this.Owner.Enabled = true; }
          
        }
        /// <summary>
        /// 盘点数量变更后，计算差异数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header, which holds no data.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Rows whose product ID is "0" are not recalculated.
            if (Frame.DataType.string_from_obj(dgv_Main.Rows[e.RowIndex].Cells[this.商品ID.Name].Value)=="0")
            {
                return;
            }
            string sGridViewColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only an edit to the counted quantity triggers the recalculation. Writing the
            // difference cell raises this event again, but that column fails this test, so the
            // handler does not recurse.
            if (sGridViewColumnName == this.盘点数量.Name)
            {
                decimal dKuCun = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[this.库存数量.Name].Value);
                decimal dPanDian = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[this.盘点数量.Name].Value);
                // The difference is counted minus stock: for example, stock 10 and count 8 give
                // -2.
                dgv_Main.Rows[e.RowIndex].Cells[this.差异数量.Name].Value = dPanDian - dKuCun;
            }
        }
        /// <summary>
        /// 打印盘点表鼠标悬停
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印盘点表_MouseEnter(object sender, EventArgs e)
        {
            // Without a batch there is nothing to print, so any visible tip is hidden.
            if (_oPanDianPi==null)
            {
                balloonTipBase.Hide();
                return;
            }
            balloonTipBase.SetToolTip(btn_打印盘点表, "生成指定盘点批的盘点表报表");
        }
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
