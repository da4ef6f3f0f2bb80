/*
 * Backs the purchase slip edit form: it reloads the current slip into the header controls,
 * switches the form between a read-only view and an editable state, sets where focus starts, and
 * handles printing, deleting and choosing a supplier. The handlers share the form's slip object
 * `_oPiaoIn`, the slip type `_PiaoType` and the window mode `_WindowState` ("查看", "新增", "编辑").
 * Printing from an editable mode saves first and replaces `_oPiaoIn` with the stored-procedure
 * result. Deleting closes the form with `_isDel` set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using DevComponents.Editors;
using Frame;
using Common;
using DevComponents.DotNetBar;
using Frame.MyControls;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 刷新票显示
        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            int piaoMainID = _oPiaoIn.i_CurPiaoMainID;
            // Reloads the slip by its main ID. If no row comes back, the method returns before any
            // control is touched, so the form keeps its current object and values.
            o_Piao_In oPiaoIn = DataQuery.Qy_Piao_In.Qc_采购入库表_byID(piaoMainID.ToString());

            if (oPiaoIn == null)
            {
                return;
            }
            _oPiaoIn = oPiaoIn;

            txt_票号.Text = _oPiaoIn.s_CurPiaoNo;
            dtp_日期.Value = _oPiaoIn.d_CPiaoDate;
            cb_采购员.Text = _oPiaoIn.sOperator;
            txt_采购员.Text = cb_采购员.Text;
            txt_单据号.Text = _oPiaoIn.s_CurPiaoNo;

            // A warehouse ID of zero or less clears the combo selection. In that case `txt_仓库` is
            // not updated and keeps its previous text.
            if (_oPiaoIn.i_KuFangID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.i_KuFangID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            cb_备注.Text = _oPiaoIn.s_PiaoBeiZhu;
            txt_备注.Text = _oPiaoIn.s_PiaoBeiZhu;
        }
        #endregion

        #region 设置 控件 只读
        /// <summary>
        /// 设置 控件 只读
        /// </summary>
        private void setControlsReadOnly()
        {
            // Hides the input controls and shows the matching text boxes instead. `txt_日期` is
            // filled from the date picker so the date stays visible.
            txt_供应商IME.Visible = dtp_日期.Visible = cb_采购员.Visible = cb_仓库.Visible = false;
            btn_供应商.Visible = btn_审核入库.Visible = btn_删除单据.Visible = false;
            btn_打印入库单.Visible = true;
            dtp_日期.Enabled = btn_小资料.Enabled = btn_选择商品.Enabled = cb_备注.Enabled = btn_从Excel导入.Enabled = false;

            ToolStripMenuItem_按金额计算单价.Enabled = false;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["样式编号"].Visible = false;

            dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToAddRows = false;

            lst_回收项.Clear();
            btn_回收站.Visible = false;
            // The recycle-bin button is hidden on the line above, but its final visibility here
            // comes from the `Global_Stock.isShow_回收站` setting.
            btn_回收站.Visible = Global_Stock.isShow_回收站;
        }
        #endregion

        #region 设置 控件 可编辑
        /// <summary>
        /// 设置 控件 可编辑
        /// </summary>
        private void setControlsEdit()
        {
            txt_供应商IME.Visible = dtp_日期.Visible = cb_采购员.Visible = cb_仓库.Visible = true;
            btn_供应商.Visible = btn_审核入库.Visible = btn_删除单据.Visible = true;
            dtp_日期.Enabled = btn_小资料.Enabled = btn_选择商品.Enabled = cb_备注.Enabled = true;

            ToolStripMenuItem_按金额计算单价.Enabled = true;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = true;

            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["样式编号"].Visible = true;

            dgvToolButton_表格设置.Enabled = true;
            dgv_Main.AllowUserToAddRows = true;

            // Making the grid editable also unlocks every column, so columns whose default back
            // color is RGB(224,224,224) are set read-only again.
            foreach (DataGridViewColumn dgvc in dgv_Main.Columns)
            {
                if (dgvc.DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgvc.ReadOnly = true;
                }
            }

            btn_回收站.Visible = true;
        }
        #endregion

        #region 设置第一焦点
        /// <summary>
        /// 设置第一焦点
        /// </summary>
        private void SetFirstFocus()
        {
            dgv_Main.Select();

            // Focus is set in stages, and each later step overrides the earlier one. The grid
            // comes first, then the supplier box for purchase or return slips. Next comes the
            // warehouse combo when not viewing and not in chain mode. Last, in "编辑" mode, focus
            // goes back to the grid.
            if (_PiaoType == "采购进货" || _PiaoType == "采购退货")
            {
                txt_供应商IME.Select();
                txt_供应商IME.Focus();
            }

            if ("采购进货".Equals(_PiaoType) || "采购退货".Equals(_PiaoType))
            {
                if (_WindowState == "查看")
                {
                    cb_仓库.Enabled = false;
                }
                else if (!global_Set.is_连锁模式)
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Select();
                    cb_仓库.Focus();
                }
            }

            if (_WindowState == "编辑")
            {
                dgv_Main.Focus();
                // Scrolls the grid so the last row is the first displayed cell. That row may be
                // the new-row placeholder, since edit mode allows adding rows.
                dgv_Main.FirstDisplayedCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Col_样式编号"];
            }
        }
        #endregion       
        #region 打印入库单
        /// <summary>
        /// 打印入库单
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            string sqlStatement, ss;
            o_Piao_In _oPiaoIn2;

            if (_WindowState != "查看")
            {
                // Saving returns an error text, and an empty string means success. On any error,
                // printing stops.
                ss = SavePiaoSoldalixData();

                if (ss != "")
                {
                    Base_Class_Until.ShowMessageBoxWarn(ss);
                    return;
                }

                // Runs the stored procedure for this slip's main ID and reads the slip back. A
                // null result stops printing and tells the user to save.
                sqlStatement = "exec 采购入库 " + _oPiaoIn.i_CurPiaoMainID.ToString();
                _oPiaoIn2 = DataQuery.Qy_Piao_In.Qc_采购入库表_bySql(sqlStatement);

                if (_oPiaoIn2 == null)
                {
                    MessageBox.Show("修改后记得保存！", Language.PromptionInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // After a successful save, a new slip counts as an existing one, so later actions
                // treat it as an edit.
                if (_WindowState == "新增")
                    _WindowState = "编辑";

                _oPiaoIn = _oPiaoIn2;
            }

            // The print form is built from `_PiaoInID` and `_PiaoType`, not from the reloaded
            // `_oPiaoIn`.
            Print_Delivery_采购入库 fr = new Print_Delivery_采购入库(_PiaoInID, _PiaoType);
            fr.ShowView();
        }
        #endregion

        #region 删除本单
        /// <summary>
        /// 删除本单
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string res;
            int lsh_id;

            // A slip with a positive `fWSKID` cannot be deleted until its receipt slip is removed.
            if (_oPiaoIn.fWSKID > 0)
            {
                MessageBox.Show("请先删除本单的收款单！", Language.PromptionInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (Base_Class_Until.ShowMessageBoxQuestion("是否要删除当前单据？", Language.PromptionInfo, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // A main ID of 0 means the slip was never stored, so no database delete runs. The form
            // still closes with `_isDel` set.
            if (_oPiaoIn.i_CurPiaoMainID != 0)
            {
                lsh_id = _oPiaoIn.i_CurPiaoMainID;
                res = Dq_Piao_In.deleteBy_i_CurPiaoMain_ID(lsh_id.ToString());
                if (res != "")
                {
                    MessageBox.Show(res, Language.PromptionInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoIn = null;
            }

            _isDel = true;
            Close();
        }
        #endregion

        #region 选择供应商
        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frmChoose = new FrmD_ChooseSupplier();
            frmChoose.sPIM = txt_供应商IME.Text;
            if (frmChoose.ShowDialog() == DialogResult.OK)
            {
                _oSupplier = frmChoose.oSupplier;

                txt_供应商.Text = _oSupplier.smc;
                txt_供应商IME.Text = _oSupplier.sPIM;

                SetSupplierInfo();

                // Purchase prices are recalculated after a supplier change only for "采购进货" slips,
                // not for returns.
                if (_PiaoType == "采购进货")
                {
                    set_重新计算进价();
                }

                if (_PiaoType == "采购进货" || _PiaoType == "采购退货")
                {
                    cb_采购员.Enabled = true;
                    cb_采购员.Focus();
                }
            }
            else
            {
                // On cancel, the typed supplier text is selected so the user can retype it
                // directly.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }
        #endregion
    }
}
