/*
 * Handles picking goods into the transfer slip grid, approving the slip and keyboard movement in
 * that grid, as one part of the Frm_ToLib_Edit form. Selecting goods opens FrmD_SelectGoodsX
 * seeded with the current row's code and the source library, then adds the returned goods as a
 * row. The approve button picks a mode string from the chain-mode settings and the state of
 * _oPiaoTo. CheckPiaoTo then validates, saves, asks for confirmation, calls set_调库审核, reloads the
 * slip and locks the form in view state. ProcessCmdKey routes arrow and Return keys to cell moves,
 * and Return on the 商品条码 column also opens goods selection.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

using DataQuery;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {

        #region 编辑上页UI

        #region 选择商品injtf8
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The code stays empty when there is no current row or its 商品编码 cell is null, so the
            // dialog then opens with no initial code.
            string strCode = "";
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["商品编码"].Value != null)
                strCode = dgv_Main.CurrentRow.Cells["商品编码"].Value.ToString();

            SelectGoods(strCode);
        }

        private void SelectGoods(string strCode)
        {
            // Without a current row nothing happens, since every later step reads or moves within
            // dgv_Main.CurrentRow.
            if (dgv_Main.CurrentRow == null)
                return;

            FrmD_SelectGoodsX frmD_sele = new FrmD_SelectGoodsX();
            frmD_sele._IniCode = strCode;
            frmD_sele.set_批量添加(ref dgv_Main, "调库单");
            frmD_sele.type_调用者 = enum_选择商品类型.出库调进配货;
            frmD_sele.I_LibID = _oLibFrom.I_ID;
            if (frmD_sele.ShowDialog() == DialogResult.OK)
            {
                o_Goods o = frmD_sele._oGoods;
                //添加
                if (o.I_批数启用 == 1)
                {
                    //出现了的添加批号的话，暂时先不做考虑（20130410）
                    MessageBox.Show("添加失败！该商品已经启用了批号");
                    // This return also skips BeginEdit and set_刷新合计 below, so no row is added and
                    // the totals stay unchanged.
                    return;
                }

                Add_一行商品(o, frmD_sele._oNowLib);

                // The focus target differs by outcome: after an OK it moves to the 数量 cell for
                // entry, after a cancel back to 商品编码. The move happens only if that column is
                // visible.
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
            }
            else
            {
                if (dgv_Main.CurrentRow.Cells["商品编码"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商品编码"];
            }

            // Runs after both OK and cancel, so the grid is left editing the chosen cell and the
            // totals are recomputed.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        }

        #endregion

        #region 审核injtf8
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // A slip in view state ignores the click.
            if (_WindowState == "view")
                return;

            // Outside chain mode, or with no positive LimitLibID, the slip is approved in the
            // 调库审核 mode.
            if (!global_Set.is_连锁模式 || global_Set.LimitLibID <= 0)
            {
                CheckPiaoTo("调库审核");
                return;
            }

            if (_oPiaoTo == null)
            {
                CheckPiaoTo("审核");
                return;
            }

            // States are compared through their string forms. A slip whose I_PiaoState equals
            // (int)审核 gets "审核", one equal to (int)打印 gets "打印审核", and any other state makes the
            // click do nothing.
            if (_oPiaoTo.I_PiaoState.ToString() == ((int)_WindowState_Piao.审核).ToString())
            {
                CheckPiaoTo("审核");
                return;
            }
            else if (_oPiaoTo.I_PiaoState.ToString() == ((int)_WindowState_Piao.打印).ToString())
            {
                CheckPiaoTo("打印审核");
                return;
            }
        }

        #endregion

        #region 审核公共方法injtf8
        /// <summary>
        /// 审核方式时先校验并保存单据，确认后执行调库审核
        /// </summary>
        /// <param name="s调库方式"></param>
        private void CheckPiaoTo(string s调库方式)
        {
            // Each failing check shows a message and returns, leaving the form in its current edit
            // state. The grid checks run before SaveNowPiao, so a grid failing them is not saved.
            // Check_调库库存 runs only after a successful save.
            string strInfo = "";
            string key = "";

            // Only the "审核" and "调库审核" modes check the date, account data, goods rows and stock
            // and save the slip; "打印审核" goes straight to the confirmation.
            if (s调库方式.Equals("审核") || s调库方式.Equals("调库审核"))
            {
                if (!DataQuery.global.is_日期有效(dtp_日期.Value))
                    return;

                if (check_SoldalixInfo() != "1")
                {
                    MessageBox.Show("账套信息有误，不能审核！");
                    dgv_Main.Focus();
                    return;
                }

                strInfo = modMethodGoods.Check_商品信息(dgv_Main);
                if (strInfo != "")
                {
                    MessageBox.Show(strInfo + "，请检查！");
                    dgv_Main.Focus();
                    return;
                }

                strInfo = Check_数量是否超出库存();
                if (strInfo != "")
                {
                    MessageBox.Show(strInfo + "数量超出库存！");
                    dgv_Main.Focus();
                    return;
                }

                // An empty return means the save succeeded; any other text is shown as the error.
                key = SaveNowPiao();
                if (key != "")
                {
                    MessageBox.Show(key);
                    return;
                }

                strInfo = DataQuery.global.Check_调库库存(_oPiaoTo.I_ID, s调库方式, _oPiaoTo.I_LibFrom, _oPiaoTo.I_LibTo);
                if (strInfo != "")
                {
                    MessageBox.Show(strInfo, "调库单");
                    dgv_Main.Focus();
                    return;
                }
            }

            // The prompt shows the 数量 column total with format "0.##". For example, 12.5 shows as
            // "12.5" and 10 as "10". In 打印审核 mode this prompt is the first step.
            string strAsk = "确定要" + s调库方式 + "吗？数量合计：" + modMethodGoods.get_列合计(dgv_Main, "数量", "").ToString("0.##");
            if (MessageBox.Show(strAsk, "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            int pivid = _oPiaoTo.I_ID;
            // An empty result means the approval succeeded; otherwise the form keeps its state.
            string strResult = DataQuery.global.set_调库审核(pivid.ToString(), s调库方式);
            if (strResult != "")
            {
                MessageBox.Show(strResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only in 审核 mode with 时价 costing is the grid cleared and reloaded from the stored
            // slip by its I_ID, with totals recomputed.
            if (s调库方式.Equals("审核") && global_Set.str_成本核算 == Type_成本核算.时价.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoTo.I_ID);
                set_刷新合计();
            }

            // After this, later clicks on btn_审核 return at once. The slip list is refreshed and
            // _oPiaoTo is re-read through QueryHelper.GetSelect before the form becomes read-only.
            _WindowState = "view";
            Pub_Class.Refresh_单据列表("调库单");

            //审核
            _oPiaoTo = (o_Piao_To)new DataQuery.QueryHelper().GetSelect(_oPiaoTo.I_ID.ToString());
            setPiaoReadOnly();
            this.Refresh();
        }

        /// <summary>
        /// Every row failing is_库存足够 adds one message from get_超出库存信息, joined by CRLF, with a
        /// trailing CRLF when any row failed. The result is empty when all rows pass. Failing rows
        /// must have non-null name, spec, unit and batch cells and 库存 and 数量 values that
        /// decimal.Parse accepts.
        /// </summary>
        private string Check_数量是否超出库存()
        {
            string strInfo = "";
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (modMethodGoods.is_库存足够(dr))
                    continue;

                if (strInfo != "")
                    strInfo = strInfo + "\r\n";

                strInfo = strInfo + modMethodGoods.get_超出库存信息(
                    dr.Cells["商品名称"].Value.ToString(),
                    dr.Cells["规格"].Value.ToString(),
                    dr.Cells["单位"].Value.ToString(),
                    dr.Cells["批号"].Value.ToString(),
                    decimal.Parse(dr.Cells["库存"].Value.ToString()),
                    decimal.Parse(dr.Cells["数量"].Value.ToString()));
            }

            if (strInfo != "")
                strInfo = strInfo + "\r\n";

            return strInfo;
        }

        #endregion

        #endregion 

        #region dgv_进货补录_PreviewKeyDownJaw

        /// <summary>
        /// Returning true consumes the key before the grid sees it. Left and Right move one cell
        /// back or forward while the grid is focused or editing. Escape is consumed while editing,
        /// so the grid never receives it. Return is passed on when there is no current cell or the
        /// grid is neither focused nor editing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                modMethodGoods.MoveNextCell(dgv_Main, -1, false);
                return true;
            }
            else if (keyData == Keys.Right && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                modMethodGoods.MoveNextCell(dgv_Main, 1, false);
                return true;
            }
            else if (keyData == Keys.Escape && dgv_Main.IsCurrentCellInEditMode)
            {
                return true;
            }
            else if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                    return false;

                if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
                    return false;

                if (dgv_Main.CurrentCell.OwningColumn.Name == "商品条码")
                {
                    // This sets a global selection mode before SelectGoods runs with the trimmed
                    // edited text. The setting is shared beyond this form.
                    global_Set.type_商品选择模式 = Type_商品选择方式.编码选择.ToString();
                    SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                    return true;
                }

                // On any other column, Return moves forward one cell, passing true as the third
                // argument, whereas the arrow keys pass false.
                modMethodGoods.MoveNextCell(dgv_Main, 1, true);
                return true;
            }

            return false;//false继续传递
        }
        #endregion
    }
}
