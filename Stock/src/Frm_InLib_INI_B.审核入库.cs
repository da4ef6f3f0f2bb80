/*
 * Handles the stock-in bill form's print, delete and audit buttons, plus arrow, Escape and Return
 * keys for the grid. Printing and auditing both save the grid through SavePiaoSoldalixData first,
 * then reload the bill header by its ID into _oPiaoIn. _WindowState tracks progress: "0" is new,
 * "1" is saved, and "2" is audited. Once auditing reaches "2", setControlsReadOnly locks the form,
 * and later print clicks skip the save.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            //未审核时先保存单据
            if (_WindowState != "2")
            {
                // Saving first means the printout reflects the grid's current edits. Any non-empty
                // error string stops printing.
                string err = SavePiaoSoldalixData();
                if (err != "")
                {
                    MyMessageBox.Show(err);
                    return;
                }

                // Reloads the stored header by ID so _oPiaoIn picks up the values written by the
                // save.
                Parameters.o_Piao_In piaoIn = StockHelper.GetPiaoIn("Int_入库流水帐ID=" + _oPiaoIn.Int_入库流水帐ID.ToString());
                if (piaoIn == null)
                {
                    MyMessageBox.Show("未找到该单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //是否为新增
                if (_WindowState == "0")
                {
                    // After the first save, a new bill becomes an existing one, so later saves do
                    // not treat it as new.
                    _WindowState = "1";
                }

                _oPiaoIn = piaoIn;
            }

            // Printing uses _PiaoInID, not the reloaded object's ID. In state "2" nothing is
            // saved, and the bill prints as stored.
            PrintControl.PrintBill(Convert.ToInt32(_PiaoInID), Common.printType.入库单);
        }


        /// <summary>
        /// 功能说明：删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Deletion is refused while the status is "未审核".
            if (_oPiaoIn.Str_单据状态 == "未审核")
            {
                MyMessageBox.Show("请先审核单据再删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MyMessageBox.Show("确定删除单据吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // An ID of 0 means no record was stored, so nothing is deleted, but _isDel is still
            // set and the form closes. A failed delete keeps the form open and _oPiaoIn intact.
            if (_oPiaoIn.Int_入库流水帐ID != 0)
            {
                string err = StockHelper.DelPiaoIn(_oPiaoIn.Int_入库流水帐ID.ToString());
                if (err != "")
                {
                    MyMessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _oPiaoIn = null;
            }

            _isDel = true;
            Close();
        }


        /// <summary>
        /// 审核入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only bills whose status is "正常" and whose state is not "2" can be audited. Other
            // cases return without a message.
            if (_oPiaoIn.Str_单据状态 != "正常")
                return;

            if (_WindowState == "2")
                return;

            if (dgv_Main.RowCount < 1)
            {
                MyMessageBox.Show("该单据无货品数据，不能保存和审核！", _oPiaoIn.Str_单据名称, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dgv_Main.Focus();
                return;
            }

            if (!Tool.CheckDate(dtp_日期.Value))
                return;

            #region 检查单据信息
            // Header errors block auditing outright. If the message mentions the warehouse, the
            // warehouse combo box is shown and focused.
            string err = check_PiaoInfo();
            if (err != "")
            {
                MyMessageBox.Show(err + "\r\n请检查后再审核！", _oPiaoIn.Str_单据名称);
                if (err.Contains("仓库"))
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Focus();
                }
                return;
            }

            // Line-item findings are only warnings that the user may accept. Button2 makes Cancel
            // the default, so pressing Enter aborts.
            string msg = check_SoldalixInfo();
            if (msg != "")
            {
                if (MyMessageBox.Show(msg, "确认", MessageBoxButtons.OKCancel
                 , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    dgv_Main.Focus();
                    return;
                }
            }
            #endregion

            // Saving comes before stock initialisation, so the stock step works from the stored
            // rows.
            err = SavePiaoSoldalixData();
            if (err != "")
            {
                MyMessageBox.Show(err, _oPiaoIn.Str_单据名称);
                dgv_Main.Focus();
                return;
            }

            // State moves to "1" straight after saving. If a later step aborts, a retry saves the
            // bill as an existing one.
            if (_WindowState == "0")
            {
                _WindowState = "1";
            }

            Parameters.o_Piao_In piaoIn = StockHelper.GetPiaoIn("Int_入库流水帐ID=" + _oPiaoIn.Int_入库流水帐ID.ToString());
            if (piaoIn != null)
            {
                // Keeps only the date part of the stock-in date, with the time set to midnight.
                piaoIn.Date_入库日期 = piaoIn.Date_入库日期.Date;
            }
            if (piaoIn == null)
            {
                MyMessageBox.Show("未找到该单据！", _oPiaoIn.Str_单据名称, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _oPiaoIn = piaoIn;

            int storeId = _oPiaoIn.Int_仓库ID;
            // The stored warehouse ID must resolve to a warehouse. Otherwise the combo box is
            // brought forward, its text is copied into txt_仓库, and auditing stops.
            Parameters.o_Lib lib = StockHelper.GetLib(storeId.ToString());
            if (lib == null)
            {
                cb_仓库.BringToFront();
                txt_仓库.InlayText = cb_仓库.Text;
                MyMessageBox.Show("请选择仓库！");
                return;
            }

            if (MyMessageBox.Show("确定审核入库吗？", "审核", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            #region 库存初始化
            // Initialises stock for this bill in the 期初入库 mode. A non-empty strMsg aborts and
            // leaves the state at "1".
            Parameters.stru_付款返回 result = StockHelper.InitStock(piaoIn.Int_入库流水帐ID.ToString(), null, Parameters.Enum_库存初始化方式.期初入库);
            string resultMsg = result.strMsg;
            if (resultMsg != "")
            {
                MyMessageBox.Show(resultMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // Reloads the audited record, whose 前台录单ID and 付款流水帐ID are passed to PlayDongHua.
            // State "2" then blocks further audits.
            _oPiaoIn = StockHelper.GetPiaoInByID(piaoIn.Int_入库流水帐ID.ToString());
            _WindowState = "2";

            #region 使数据不可更改
            setControlsReadOnly();
            #endregion

            PlayDongHua(_PiaoType, _oPiaoIn.Int_前台录单ID, _oPiaoIn.Int_付款流水帐ID);
            this.Refresh();
        }


        /// <summary>
        /// 功能描述：检测入库货品是否为空，不为空则返回true，为空则返回false
        /// </summary>
        /// <returns></returns>
        private bool checkGoods(int piaoId)
        {
            // Only the ID is set on the line-item object, and Tool.CheckGoods decides from it.
            Parameters.o_Soldalix_In oPiao_In = new Parameters.o_Soldalix_In();
            oPiao_In.Int_入库流水帐ID = piaoId;

            return Tool.CheckGoods(oPiao_In);
        }

        /// <summary>
        /// 功能主键按键处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right move one cell back or forward while the grid is focused or editing.
            // Otherwise they fall through to the final return false.
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    ImportDataGridView.Forward(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    ImportDataGridView.Forward(dgv_Main, 1, false);
                    return true;
                }
            }

            // Escape is reported as handled while the grid has focus.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }

            // Return moves forward like Right but passes true as the third argument. With no
            // current cell, it returns false.
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    ImportDataGridView.Forward(dgv_Main, 1, true);
                    return true;
                }
            }

            // The base ProcessCmdKey is never called, so unhandled keys simply return false.
            return false;
        }
    }
}
