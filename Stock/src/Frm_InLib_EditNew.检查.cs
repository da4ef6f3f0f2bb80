/*
 * Holds the row and header checks of the inbound-stock detail form and decides what happens to the
 * document when the form closes. On closing, check_SoldalixInfo sorts the grid rows into
 * incomplete rows (any of five required cells blank) and complete rows, and returns one of three
 * result strings. The closing handler then saves, asks the user to drop the incomplete rows and
 * save, or asks to discard the document. It cancels the close when a save fails or the user
 * declines. DeleteDgvErrorRows removes exactly the rows the checker counts as incomplete, so both
 * must test the same five columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Frame;
using Frame.RemoteData;
using Parameters;
using Common;

namespace Stock
{
    /// <summary>
    /// 入库单明细
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 窗体关闭的时候保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each guard here returns early and lets the form close with no row check and no save:
            // no document loaded, a document whose utPy2liAWtAckEYqOojf value differs from the
            // compared string, the matching window state, or a deletion already flagged.
            if (_oPiaoIn == null)
            {
                return;
            }
            if ((string)utPy2liAWtAckEYqOojf(_oPiaoIn) != (string)OKsXuNiA02aHavfC2QJC(5892))
            {
                return;
            }
            if (_WindowState == (string)OKsXuNiA02aHavfC2QJC(6810))
            {
                return;
            }
            if (_isDel)
            {
                return;
            }
            // When AK2aRGiX8crGq6msZ8Zk returns true, the grid is passed to tVq41wiXYMScAeSkdWOC
            // and the close button is clicked, but execution still goes on to the row check below.
            if (AK2aRGiX8crGq6msZ8Zk(dgv_Main))
            {
                tVq41wiXYMScAeSkdWOC(dgv_Main);
                ((FrmBaseFrame)this).btn_Close.PerformClick();
            }

            int errLine = 0;
            int okLine = 0;
            // The counts come back by reference so the prompts below can show how many rows are
            // incomplete.
            string soldalixInfo = check_SoldalixInfo(ref errLine, ref okLine);

            // First outcome, all rows complete: save directly, and keep the form open when
            // SavePiaoSoldalixData returns a non-empty message.
            if (soldalixInfo == (string)OKsXuNiA02aHavfC2QJC(12032))
            {
                string saveInfo = SavePiaoSoldalixData();
                if (saveInfo != "")
                {
                    ShowMessage(saveInfo);
                    e.Cancel = true;
                }
            }

            // Second outcome, a mix of rows: on OK the incomplete rows are removed before saving,
            // so only complete rows are stored. Any other dialog result cancels the close.
            if (soldalixInfo == (string)OKsXuNiA02aHavfC2QJC(13086))
            {
                FrmD_提示选择 frmD_提示选择 = new FrmD_提示选择();
                frmD_提示选择._strInfo = (string)OKsXuNiA02aHavfC2QJC(33486) + errLine.ToString() + (string)OKsXuNiA02aHavfC2QJC(33492);
                oioSS6ifx7X9jJAarCVI(frmD_提示选择);
                if (frmD_提示选择.ShowDialog() == DialogResult.OK)
                {
                    DeleteDgvErrorRows();
                    string saveInfo = SavePiaoSoldalixData();
                    if (saveInfo != "")
                    {
                        ShowMessage(saveInfo);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // Third outcome, no complete rows, which includes an empty grid. In the 2794 window
            // state with no incomplete rows either, the form just closes.
            if (soldalixInfo == (string)OKsXuNiA02aHavfC2QJC(13156))
            {
                if (_WindowState == (string)OKsXuNiA02aHavfC2QJC(2794) && errLine < 1)
                {
                    return;
                }
                FrmD_提示选择 frmD_提示选择2 = new FrmD_提示选择();
                frmD_提示选择2._strInfo = errLine.ToString() + (string)OKsXuNiA02aHavfC2QJC(33528);
                oioSS6ifx7X9jJAarCVI(frmD_提示选择2);
                // Declining the prompt keeps the form open with its rows untouched.
                if (frmD_提示选择2.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // Outside the 2794 window state, the document is deleted by its id and _oPiaoIn is
                // cleared. A deletion message is shown but does not cancel the close.
                if (_WindowState != (string)OKsXuNiA02aHavfC2QJC(2794))
                {
                    int piaoId = GetPiaoInId(_oPiaoIn);
                    string delInfo = (string)DeletePiaoIn(piaoId.ToString());
                    if (delInfo != "")
                    {
                        ShowMessage(delInfo);
                    }
                    _oPiaoIn = null;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (tL8UjIiXybUHUx08iVMH(this) != null)
            {
                FN0as2iHpcpCpZ6rLFHI(tL8UjIiXybUHUx08iVMH(this), false);
            }
            Os0ejliXP3eGkW761IyB(dgvToolButton_表格设置);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string check_SoldalixInfo()
        {
            // Overload for callers that need only the result string and not the row counts.
            int errLine = 0;
            int okLine = 0;
            return check_SoldalixInfo(ref errLine, ref okLine);
        }

        /// <summary>
        /// 检查dtgv中的数据是否重复
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string check_条码重复()
        {
            Frm_进度条 frm_进度条 = new Frm_进度条();
            FlMdPtiXpX6tsLv9Ywad(frm_进度条, FMLmaNiXlOcTMEZpOa2u(frm_进度条) - 100);
            frm_进度条._str_标题 = (string)OKsXuNiA02aHavfC2QJC(33570);
            ShowForm(frm_进度条);
            string errInfo = "";
            string str_条码 = "";
            // The dictionary serves only as a set of codes already seen. Add throws
            // ArgumentException on a repeated key, and the catch turns that into a message naming
            // the row. For example, codes A, B, A produce one message, for the third row.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Null or blank code cells are skipped entirely: they are not compared, not looked
                // up, and do not advance the progress form.
                if (dgv_Main.Rows[i].Cells[(string)OKsXuNiA02aHavfC2QJC(8576)].Value == null)
                {
                    continue;
                }
                str_条码 = dgv_Main.Rows[i].Cells[(string)OKsXuNiA02aHavfC2QJC(8576)].Value.ToString().Trim();
                if (str_条码 == "")
                {
                    continue;
                }
                try
                {
                    dictionary.Add(str_条码, "");
                }
                catch (ArgumentException)
                {
                    errInfo = errInfo + dgv_Main.Rows[i].Cells[(string)OKsXuNiA02aHavfC2QJC(2928)].Value.ToString() + (string)OKsXuNiA02aHavfC2QJC(33586);
                }
                // The condition wraps the trimmed code, with a different form when UseMultiCode is
                // 1. A row that is a duplicate in the grid still goes through this lookup, so it
                // can add two messages.
                string condition = (string)OKsXuNiA02aHavfC2QJC(25908) + str_条码 + (string)OKsXuNiA02aHavfC2QJC(76);
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    condition = (string)OKsXuNiA02aHavfC2QJC(33604) + str_条码 + (string)OKsXuNiA02aHavfC2QJC(25862);
                }
                o_Goods goods = (o_Goods)GetGoods(condition);
                if (goods != null)
                {
                    string code = dgv_Main.Rows[i].Cells[(string)OKsXuNiA02aHavfC2QJC(2928)].Value.ToString();
                    errInfo = errInfo + code + (string)OKsXuNiA02aHavfC2QJC(33630) + (string)qWdcXNiXf174qLPLjatA(goods) + (string)OKsXuNiA02aHavfC2QJC(33636);
                }
                SetProgressValue(frm_进度条, dgv_Main.Rows.Count, i);
            }
            CloseForm(frm_进度条);
            // An empty string means no duplicates and no matching goods were found.
            return errInfo;
        }

        /// <summary>
        /// 表格数据正确性检查
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string check_SoldalixInfo(ref int errLine, ref int okLine)
        {
            errLine = 0;
            okLine = 0;
            // Each non-new row is counted exactly once, so errLine + okLine equals the number of
            // data rows.
            foreach (DataGridViewRow dataGridViewRow in dgv_Main.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                if (isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(2928))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(3000))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(5204))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(2982))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(31042)))
                {
                    errLine++;
                }
                else
                {
                    okLine++;
                }
            }
            // Example: 3 complete and 0 incomplete gives the first string; 3 and 2 gives the
            // second; 0 and 2, or an empty grid, gives the third.
            if (errLine == 0 && okLine > 0)
            {
                return (string)OKsXuNiA02aHavfC2QJC(12032);
            }
            if (okLine != 0)
            {
                return (string)OKsXuNiA02aHavfC2QJC(13086);
            }
            return (string)OKsXuNiA02aHavfC2QJC(13156);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool isSpaceCell(DataGridViewRow dgvr, string columnName)
        {
            // A cell counts as blank when its value is null or its text is empty after trimming; a
            // numeric 0 is not blank.
            if (dgvr.Cells[columnName].Value == null)
            {
                return true;
            }
            if (dgvr.Cells[columnName].Value.ToString().Trim() == "")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除表格中多余的数据行
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DeleteDgvErrorRows()
        {
            // Walking backwards means removing a row never shifts the rows still to be visited.
            // The new-row placeholder is skipped because it is not a data row.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dataGridViewRow = dgv_Main.Rows[i];
                if (dataGridViewRow.IsNewRow)
                {
                    continue;
                }
                if (isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(2928))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(3000))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(5204))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(2982))
                    || isSpaceCell(dataGridViewRow, (string)OKsXuNiA02aHavfC2QJC(31042)))
                {
                    dgv_Main.Rows.Remove(dataGridViewRow);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string check_PiaoInfo()
        {
            string text = "";
            // Supplier and buyer are required only in this initialisation mode, while the
            // warehouse is always required. A supplier also fails when VdTdbwiXE4bHJ88AmNgU
            // returns less than 1.
            if (_enum_库存初始化方式 == Parameters.Enum_库存初始化方式.库存初始化方式_库存初始化)
            {
                if (_oSupplier == null || txt_供应商.LableLine_LabelText == "" || VdTdbwiXE4bHJ88AmNgU(_oSupplier) < 1)
                {
                    text = text + (string)OKsXuNiA02aHavfC2QJC(28398);
                }
                if (txt_采购员.LableLine_LabelText == "")
                {
                    text = text + (string)OKsXuNiA02aHavfC2QJC(28410);
                }
            }
            if (txt_仓库.LableLine_LabelText == "")
            {
                text = text + (string)OKsXuNiA02aHavfC2QJC(28422);
            }
            // Messages are concatenated in order, so an empty result means the header passed every
            // check.
            return text;
        }

        /// <summary>
        /// 当鼠标点击的单元格是删除按钮的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // All mouse-up handling on cells goes through dgv_Main_DeleteRowForMouse, which
            // receives the original sender and arguments.
            dgv_Main_DeleteRowForMouse(sender, e);
        }
    }
}
