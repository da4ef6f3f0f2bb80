/*
 * Saves the count lines edited in the grid and prints the stock-count batch. Printing first runs
 * the save, which acts only when IsNeedSave is set: it turns every non-placeholder grid row into a
 * detail object and passes the list to 盘点.SavePanDian_Pi. After a successful save it copies the
 * batch and order numbers back into _oCurrentPanDian and refreshes the grid. The print preview
 * opens only when the database returns a record for the batch under the type 未审核盘点. A separate
 * helper builds detail objects from a stock query for a condition string.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Parameters.KuCun;
using System.Data;
using Parameters;
using Frame.code;
using DataQuery;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Pending edits are saved before the checks so the preview reflects the grid's current
            // counts; the save does nothing when IsNeedSave is false.
            Save_盘点商品列表(null);
            if (_oCurrentPanDianPi == null) return;
            if (_oCurrentPanDianPi.盘点批ID < 0) return;
            string panDianType = "未审核盘点";

            // The same type string is used for the existence check and for the report, so both
            // look up the same kind of record.
            if (!IsAllowToPrint(_oCurrentPanDianPi.盘点批ID, panDianType))
            {
                return;
            }
            CommonFuncCall.ChartReportPreview(_oCurrentPanDianPi.盘点批ID, _oCurrentPanDianPi.盘点单号, panDianType, getCond_报表打印());
        }
      
        /// <summary>
        /// 是否允许打印
        /// </summary>
        /// <param name="PanDianPiID">盘点批ID</param>
        /// <param name="PanDianType">盘点类型</param>
        /// <returns>是否可以打印</returns>
        private bool IsAllowToPrint(int PanDianPiID, string PanDianType)
        {
            db_PanDianDetail pPanDianDetail = new db_PanDianDetail();
            DataSet ds = pPanDianDetail.SelectPanDian(PanDianPiID, PanDianType);
            if (ds == null) return false;
            // Printing is allowed only when the query yields at least one row; a null DataSet also
            // blocks it.
            if (ds.Tables[0].Rows.Count < 1) return false;
            return true;
        }

        /// <summary>
        /// 更改盘点头信息
        /// </summary>
        private void ModifyPanDianInf()
        {
            // This reloads by _oCurrentPanDian.盘点批ID, not _oCurrentPanDianPi, and reads the first
            // returned row, so the query has to return at least one row.
            DataSet ds = new db_PanDianDetail().GetPanDian_Detail(_oCurrentPanDian.盘点批ID);
            if (ds == null) return;
            _oCurrentPanDian.盘点批号 = ds.Tables[0].Rows[0]["盘点批号"].ToString();
            _oCurrentPanDian.盘点单号 = ds.Tables[0].Rows[0]["盘点单号"].ToString();
            // A failed update only shows a message, and the calling save still goes on to restore
            // the cursor and clear IsNeedSave.
            if (!_oCurrentPanDian.Update())
            {
                MessageBox.Show("更新盘点信息失败！");
            }
        }

        /// <summary>
        /// 保存盘点商品列表
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 _frm_进度条)
        {
            if (_oCurrentPanDianPi == null || dgv_Main.Rows.Count < 1) return;
            if (!IsNeedSave)
            {
                return;
            }

            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在保存，请稍候...";
            lb_保存提示.Refresh();
            // The current cell is remembered before saving so the cursor can be put back
            // afterwards; this reads CurrentCell, so a current cell must exist.
            int rowIndex = dgv_Main.CurrentCell.RowIndex;
            int columnIndex = dgv_Main.CurrentCell.ColumnIndex;
            string szPanDianPiDanHao = "";
            string Result = 盘点.SavePanDian_Pi(_oCurrentPanDianPi, Get_当前准备保存商品(), szPanDianPiDanHao, _frm_进度条);
            // Any non-empty string from SavePanDian_Pi is treated as an error message; IsNeedSave
            // stays true, so a later save tries again.
            if (Result != "")
            {
                lb_保存提示.Visible = false;
                MessageBox.Show(Result, "保存盘点单出错！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ModifyPanDianInf();
            // If the row count dropped to or below the saved index, the cursor moves to the last
            // row in the same column; for example, index 5 with 4 rows selects row 3.
            if (rowIndex < dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[rowIndex].Cells[columnIndex];
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[columnIndex];
            }
            lb_保存提示.Visible = false;
            IsNeedSave = false;
            Refresh_盘点商品列表();
        }

        /// <summary>
        /// 获取当前盘点的库存商品
        /// </summary>
        /// <param name="cond">查询条件</param>
        private List<o_PanDianDetail> Get_当前库存商品表( string cond)
        {
            // An empty condition returns null, while a query with no rows returns an empty list,
            // so callers see two different empty results.
            if (cond == "") return null;
            List<o_PanDianDetail> list_库存商品 = new List<o_PanDianDetail>();
            DataSet ds = new db_NowLib().SelectSumInfByCond(cond);
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count <= 0)
            {
                return list_库存商品;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_PanDianDetail pddetail = new o_PanDianDetail();
                pddetail.商品ID = Frame.DataType.int_from_obj(dr["商品ID"]);
                pddetail.批号 = dr["批号"].ToString();
                pddetail.库存数量 = Frame.DataType.decimal_from_obj(dr["库存数量"]);
                list_库存商品.Add(pddetail);
            }
            return list_库存商品;
        }

        /// <summary>
        /// 获取当前准备保存的盘点商品
        /// </summary>
        private List<o_PanDianDetail> Get_当前准备保存商品()
        {
            if (_oCurrentPanDianPi == null)
            {
                return null;
            }

            if (dgv_Main.Rows.Count < 1)
            {
                return null;
            }

            // A batch whose 盘点进度 equals 4 yields null, so the save passes no detail list for it.
            if (_oCurrentPanDianPi.盘点进度 == 4)
            {
                return null;
            }
            List<o_PanDianDetail> List_panDianDetail = new List<o_PanDianDetail>();
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // Every row except the grid's new-row placeholder is collected.
                if (!dr.IsNewRow)
                {
                    o_PanDianDetail pddetail = new o_PanDianDetail();
                    // 盘点明细ID is set only when the cell holds text; otherwise it keeps the default
                    // of a new o_PanDianDetail.
                    if (Frame.DataType.string_from_obj(dr.Cells["盘点明细ID"].Value) != "")
                    {
                        pddetail.盘点明细ID = int.Parse(dr.Cells["盘点明细ID"].Value.ToString());
                    }
                    pddetail.盘点批ID = _oCurrentPanDianPi.盘点批ID;
                    pddetail.商品ID = int.Parse(dr.Cells["商品ID"].Value.ToString());
                    pddetail.批号 = dr.Cells["批号"].Value.ToString();
                    pddetail.供应商ID = Frame.DataType.int_from_obj(dr.Cells["供应商ID"].Value);
                    pddetail.库存数量 = Frame.DataType.decimal_from_obj(dr.Cells["库存数量"].Value);
                    pddetail.盘点数量 = Frame.DataType.decimal_from_obj(dr.Cells["盘点数量"].Value);
                    // The difference is the counted quantity minus stock; for example, stock 10
                    // and count 7 give -3.
                    pddetail.差异数量 = pddetail.盘点数量 - pddetail.库存数量;
                    pddetail.操作员 = global_Set.sNowOperatorName;
                    // A null or blank count cell is flagged through 是否清空, separately from whatever
                    // value the conversion produced.
                    if (dr.Cells["盘点数量"].Value == null || dr.Cells["盘点数量"].Value.ToString() == "")
                    {
                        pddetail.是否清空 = true;
                    }
                    List_panDianDetail.Add(pddetail);
                }

            }
            return List_panDianDetail;
        }
    }
}
