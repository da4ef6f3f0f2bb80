/*
 * Button handlers for the batch stocktake form, all built around the current batch held in
 * _oPanDianPi. A new batch comes from the FrmI_NewPanDian dialog and is then checked for boxes and
 * shown on CountBar. The other handlers return at once while no batch is loaded. The save and
 * stage handlers write the batch together with the grid rows through SavePanDian_Pi and then
 * reload the grid with InitPiDetail. Fld_Digit42 is moved 1 or 3 to 2 by entering counts and 2 to
 * 3 by entering recounts; a failed save restores the old value.
 */
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        #region 按钮操作

        //btn_新建批盘点_Click
        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            // The field is replaced before the dialog opens; a cancelled dialog puts the previous
            // batch back.
            o_PanDianPi oOldPanDianPi = _oPanDianPi;
            _oPanDianPi = new o_PanDianPi();
            string sSQL = "";

            // The dialog is given the current stock unit and stocktake; on OK it hands back the
            // new batch and the SQL used to create its details.
            FrmI_NewPanDian f = new FrmI_NewPanDian();
            f._sWindowType = "PanDianBatch";
            f._oLib = _oLib;
            f._oPanDian = _oPanDian;

            if (FrameCon.f_ShowF(f) != DialogResult.OK)
            {
                _oPanDianPi = oOldPanDianPi;
                return;
            }

            _oPanDianPi = f._oPanDianPi;
            sSQL = f._sSQL;

            // An empty string from NewPanDian_Pi means success; any other text is shown as the
            // error.
            string sError = Parameters.KuCun.盘点.NewPanDian_Pi(_oPanDianPi, sSQL);
            if (sError != "")
            {
                MessageBoxEx.Show(sError);
                return;
            }

            decimal rBoxNum = 0;

            // 箱数 is read from the detail rows of the new batch. rBoxNum stays 0 when the DataSet
            // or its first table is null.
            DataSet ds = new db_PanDianDetail().SearchData("A.盘点批次ID=" + _oPanDianPi.Fld_Id);
            if ((ds != null) && (ds.Tables[0] != null))
            {
                rBoxNum = ds.Tables[0].Fld_Decimal("箱数");
            }

            // The batch already exists in the database by now, so a batch with no boxes is deleted
            // before the warning rather than left behind.
            if (rBoxNum == 0)
            {
                int iNewDianPiID = _oPanDianPi.Fld_Id;
                Parameters.KuCun.盘点.DeletePanDian_Pi(iNewDianPiID.ToString());
                MessageBoxEx.Show("当前仓库单元的库存为0箱!", Msg.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The unit's total box count is passed to CountBar only when it is nonzero; on zero
            // the bar keeps whatever total it had.
            decimal rLibBoxNum = new db_NowLib().GetSumBoxNum("库存编号ID=" + _oLib.Fld_Id);
            if (rLibBoxNum != 0)
            {
                CountBar.SetLibBoxNum(rLibBoxNum);
            }

            CountBar.InitData(_cColorOne, _oPanDianPi.Fld_DetailCount, rBoxNum, _oPanDianPi.Fld_Id);
        }


        //btn_保存盘点表_Click
        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            if(dgv_Main.Rows.Count < 1) { return; }

            if(_oPanDianPi == null)
            {
                return;
            }

            // The selected cell is remembered because InitPiDetail reloads the grid. If the reload
            // gives fewer rows, the last row is used, e.g. row 10 selected and 8 rows reloaded
            // puts the cell on row 7.
            int iRowIndex = dgv_Main.CurrentCell.RowIndex;
            int iColIndex = dgv_Main.CurrentCell.ColumnIndex;

            string sPath = "";

            // Despite its name, sPath holds an error message; an empty string means the save
            // worked.
            sPath = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, this.GetPiDetails_通过盘点表获取(), "", null);

            if (sPath != "")
            {
                MessageBoxEx.Show(sPath, Msg.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            InitPiDetail();

            if (iRowIndex >= dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[iColIndex];
            }
            else
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[iRowIndex].Cells[iColIndex];
            }
        }


        //btn_录入盘点数_Click
        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            string sPath = "";

            if (_oPanDianPi == null)
            {
                return;
            }

            // Only stages 1 and 3 may move to stage 2; any other value leaves silently.
            if ((_oPanDianPi.Fld_Digit42 != 1) && (_oPanDianPi.Fld_Digit42 != 3))
            {
                return;
            }

            int iOldStage = _oPanDianPi.Fld_Digit42;
            // The stage is set before saving so the stored batch carries it; each failure path
            // puts iOldStage back so the object matches the database.
            _oPanDianPi.Fld_Digit42 = 2;

            // With rows, the save is the check. With an empty grid nothing is saved and
            // IsAllowToPanDian alone decides.
            if (dgv_Main.Rows.Count > 0)
            {
                sPath = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, this.GetPiDetails_通过盘点表获取(), "", null);

                if (sPath != "")
                {
                    _oPanDianPi.Fld_Digit42 = iOldStage;
                    MessageBoxEx.Show(sPath, Msg.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (!_oPanDianPi.IsAllowToPanDian())
            {
                _oPanDianPi.Fld_Digit42 = iOldStage;
                MessageBoxEx.Show("当前盘点批次不允许盘点", Msg.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Opening 盘点数 for editing and recolouring it and the bar marks the counting stage
            // visually.
            dgv_Main.Columns["盘点数"].ReadOnly = false;
            dgv_Main.Columns["盘点数"].DefaultCellStyle.BackColor = _cColorFour;
            CountBar.Bar.BackColor = _cColorTwo;

            SetBtnsEnable();
            InitPiDetail();
        }

        //btn_录入复盘数
        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            string sPath = "";

            if (_oPanDianPi == null)
            {
                return;
            }

            if (_oPanDianPi.Fld_Digit42 != 2)//盘点
            {
                return;
            }

            _oPanDianPi.Fld_Digit42 = 3;

            // Unlike the count handler, this saves even when the grid has no rows.
            sPath = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, this.GetPiDetails_通过盘点表获取(), "", null);

            if (sPath != "")
            {
                // The recount move is undone to stage 2 so the batch stays in the counting stage.
                _oPanDianPi.Fld_Digit42 = 2;
                MessageBoxEx.Show(sPath, Msg.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CountBar.Bar.BackColor = _cColorThree;

            SetBtnsEnable();
            InitPiDetail();
        }



        //btn_打印盘点表
        private void btn_打印盘点表_Click(object sender, EventArgs e)
        {
            if(_oPanDianPi == null)
            {
                return;
            }


            // A negative batch id skips printing here; the recount print handler has no such
            // check.
            if(_oPanDianPi.Fld_Id >=0)
            {
                if (IsAllowToPrint(_oPanDianPi.Fld_Id, "盘点表"))
                {
                    Libstock库存盘点.GenerateEpBatch(_oPanDianPi.Fld_Id, _oPanDianPi.Fld_PanDianNo, "盘点表");
                }
            }

        }

        //btn_打印复盘表_Click
        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            if (IsAllowToPrint(_oPanDianPi.Fld_Id, "复盘表"))
            {
                Libstock库存盘点.GenerateEpBatch(_oPanDianPi.Fld_Id, _oPanDianPi.Fld_PanDianNo, "复盘表");
            }

        }

        /// <summary>
        /// true可以打印，否则false
        /// </summary>
        /// <param name="PanDianPiID"></param>
        /// <param name="PanDianType"></param>
        /// <returns></returns>
        private bool IsAllowToPrint(int PanDianPiID,String PanDianType)
        {
            // Returns true only when the query gives a DataSet whose first table has at least one
            // row for that batch and sheet type.
            db_PanDianDetail db = new db_PanDianDetail();
            DataSet ds = db.GetPanDianDetailByPanDianPiID(PanDianPiID, PanDianType);

            if (ds == null)
            {                
                return false;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {                
                return false;
            }
                        
            return true;
        }


        #endregion

    }
}
