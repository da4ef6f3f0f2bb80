/*
 * Builds the display parts of the batch stocktake form: it resets the styling of count-bar labels,
 * loads batch rows into a grid, and fills the detail grid with count lines for the current
 * stocktake along with their totals. It also builds the count bar from a library total and
 * per-batch sums. The methods share the form fields _oPanDian, _oPanDianPi, _oLib, _lb_Cur and
 * CountBar. The detail refresh checks _oPanDianPi but builds its query from _oPanDian.ID, so both
 * must be set before it runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using RightManage;
using DataQuery;
using System.Drawing;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region ========== ==========

        /// <summary>
        /// 设置选中行样式
        /// </summary>
        private void SetSelectedStyle()
        {
            foreach (Control ctl in panel_Libs.Controls)
            {
                // Only MyCountBar children are restyled. A bar without a label, or whose label is
                // _lb_Cur, is skipped so the current selection keeps its highlight.
                if (ctl.GetType().Equals(typeof(MyCountBar)))
                {
                    MyCountBar Bar = (MyCountBar)ctl;
                    if (Bar.Label == null || Bar.Label == _lb_Cur)
                    {
                        continue;
                    }

                    Bar.Label.BorderStyle = BorderStyle.None;
                    Bar.Label.BackColor = Color.Transparent;
                    Bar.Label.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                }
            }
        }
        #endregion
        #region ========= ===========

        /// <summary>
        /// 刷新批对象
        /// </summary>
        /// <param name="sCond"></param>
        private void RefreshPiInf(string sCond)
        {
            DataSet oDataSet = null;
            // Select returns an object that is cast to a DataSet. A null set or a null first table
            // clears the grid rather than leaving stale rows.
            oDataSet=(DataSet)new db_PanDianPi().Select (sCond);
            if (oDataSet == null || oDataSet.Tables[0] == null)
            {
                dgv_PiInf.DataSource = null;
                return;
            }
            dgv_PiInf.DataSource = oDataSet.Tables[0];
        }
        /// <summary>
        /// 刷新盘点明细
        /// </summary>
        private void Refresh_库存明细()
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            // The grid is cleared before it is rebuilt so that repeated refreshes do not duplicate
            // rows.
            dgv_Detail.Rows.Clear();

            // The " {MenDian}" placeholder is always replaced below. For example, with stocktake
            // ID 5 outside chain mode the condition becomes "TEST=0 and <stocktake field>=5".
            string sCondition = "TEST=0 and " + o_PanDianDetail.s_PanDianInfID + "=" + _oPanDian.ID.ToString() + " {MenDian}";

            if (Frame.global_Set.is_连锁模式)
            {
                // In chain mode, rows are limited to the configured library. With LimitLibID 3,
                // the text " and mendian1=3" is appended.
                sCondition = sCondition.Replace(" {MenDian}", " and mendian1=" + Frame.global_Set.LimitLibID.ToString());
            }
            else
            {
                sCondition = sCondition.Replace(" {MenDian}", "");
            }

            DataSet oDataSet = (DataSet)new db_PanDianDetail().Select(sCondition);

            if (oDataSet != null && oDataSet.Tables[0] != null)
            {
                DataTable oTable = oDataSet.Tables[0];
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    int iRow = dgv_Detail.Rows.Add();
                    DataGridViewRow oRow = dgv_Detail.Rows[iRow];
                    DataRow oData = oTable.Rows[i];

                    oRow.Cells[o_PanDianDetail.s_ShangPinName].Value = oData[o_PanDianDetail.s_ShangPinName];
                    // This cell takes the current batch's ID from the form rather than a value
                    // from the data row.
                    oRow.Cells[o_PanDianDetail.s_PanDian_ID].Value = _oPanDianPi.ID;
                    oRow.Cells[o_PanDianDetail.s_Gui].Value = oData[o_PanDianDetail.s_Gui];
                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        // The supplier column is filled only when the supplier-separated stock
                        // setting is on; otherwise the cell keeps its default.
                        oRow.Cells[o_PanDianDetail.s_Chang_Hao].Value = Convert.ToString(oData[o_PanDianDetail.s_Chang_Hao]);
                    }
                    oRow.Cells[o_PanDianDetail.s_Unit].Value = oData[o_PanDianDetail.s_Unit];
                    oRow.Cells[o_PanDianDetail.s_MFGDATE].Value = oData[o_PanDianDetail.s_MFGDATE];
                    oRow.Cells[o_PanDianDetail.s_USERS].Value = oData[o_PanDianDetail.s_USERS];
                    oRow.Cells[o_PanDianDetail.s_ID].Value = oData[o_PanDianDetail.s_ID];
                    oRow.Cells[o_PanDianDetail.s_Total].Value = oData[o_PanDianDetail.s_Total];
                    oRow.Cells[o_PanDianDetail.s_LibID].Value = oData[o_PanDianDetail.s_LibID];

                    // Count and difference cells are filled once a count value exists, and the
                    // recount cell once a recount value exists; otherwise those cells stay empty.
                    if (oData[o_PanDianDetail.s_RealCount].ToString() != "")
                    {
                        oRow.Cells[o_PanDianDetail.s_RealCount].Value = oData[o_PanDianDetail.s_RealCount];
                        oRow.Cells[o_PanDianDetail.s_ChaYing].Value = oData[o_PanDianDetail.s_ChaYing];
                    }
                    if (oData[o_PanDianDetail.s_RealCountFuPan].ToString() != "")
                    {
                        oRow.Cells[o_PanDianDetail.s_RealCountFuPan].Value = oData[o_PanDianDetail.s_RealCountFuPan];
                    }
                }
            }

            #region 明细合计
            // The totals are read back from the grid after it is filled, so they cover exactly the
            // rows just loaded and are shown with two decimals.
            this.txt_明细合计.Text = "记录数:" + dgv_Detail.RowCount
                + "; 盘点数合计:" + CopyVars.GetAllRowValue(dgv_Detail, o_PanDianDetail.s_RealCount, "").ToString("n2")
                + "; 库存数合计:" + CopyVars.GetAllRowValue(dgv_Detail, o_PanDianDetail.s_Total, "").ToString("n2")
                + "; 盘赢数合计:" + CopyVars.GetAllRowValue(dgv_Detail, o_PanDianDetail.s_ChaYing, "").ToString("n2");
            #endregion
        }



        #endregion

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            // The button reruns the full detail refresh using the current stocktake and batch.
            this.Refresh_库存明细();
        }


        /// <summary>
        /// 制作左右滚动栏
        /// </summary>
        private void InitCountBar()
        {
            // The bar, the batch label and the main grid are reset before any check, so an early
            // return leaves an empty display.
            CountBar.Clear();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();

            if (_oPanDian == null || _oLib == null)
            {
                return;
            }

            // The library's stock sum for this stocktake decides below whether batches are shown
            // or the initial state is used.
            decimal dSum = GetSumByLib(_oPanDian.ID.ToString(), _oLib.ID.ToString());

            // These actions start disabled, and nothing in this method enables them again.
            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;

            // A label tagged "合计" gets its default text back before the state is decided.
            if (CountBar.Label != null && object.Equals(CountBar.Label.Tag, "合计"))
            {
                CountBar.Label.Text = "库存合计";
            }

            string sCond = o_PanDianPi.s_PanDianInfID + "=" + _oPanDian.ID.ToString() + " and LibID=" + _oLib.ID.ToString();
            os_PanDianPi oPis = (os_PanDianPi)os_PanDianPi.GetObjs(sCond);

            // With no stock or no batches the form returns to its initial state. If the label is
            // not tagged "合计", it returns with the buttons still disabled. Otherwise, for example,
            // dSum 0 gives the text "无库存" and keeps new-batch creation disabled.
            if (dSum <= 0 || oPis == null || oPis.objs == null || oPis.objs.Length < 1)
            {
                //初始化状态
                if (CountBar.Label == null || !object.Equals(CountBar.Label.Tag, "合计"))
                {
                    return;
                }

                btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                btn_修改批.Enabled = btn_删除批.Enabled = false;
                dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = false;
                btn_新建批盘点.Enabled = dSum > 0;
                CountBar.Label.Text = dSum <= 0 ? "无库存" : "库存合计";

                // The four border labels get zero border width and are then redrawn so the change
                // shows at once.
                lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                lb_边框1.Refresh();
                lb_边框2.Refresh();
                lb_边框3.Refresh();
                lb_边框4.Refresh();
                return;
            }

            // At this point dSum is positive, because non-positive sums returned above.
            if (dSum != 0)
            {
                CountBar.Total = dSum;
            }

            foreach (o_PanDianPi oPi in oPis.objs)
            {
                // A batch whose detail sum is exactly zero gets no segment. Each other batch adds
                // a segment coloured by its PiNum, carrying its name, sum and ID.
                decimal iSum = GetDetailSumByPi(oPi);
                if (iSum.Equals(new decimal(0)))
                {
                    continue;
                }

                CountBar.Add(GetColorByNum(oPi.PiNum), oPi.PiName, iSum, oPi.ID);
            }
        }
    }
}
