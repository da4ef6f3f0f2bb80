/*
 * Runs the audit of the inbound receipt open in this form as one button handler. It checks the
 * receipt state, the grid rows and the header fields, then saves the receipt and reloads it from
 * the store. It then checks the goods and their 商家编码 values and collects payment parameters or a
 * plain confirmation. Finally it calls Bll_InLib.审核入库 and, for one receipt type, fills in zero 进价
 * values. _oPiaoIn and _WindowState are shared with the rest of the class: a successful run sets
 * _WindowState to GetText(6810), and the check at the top uses that value to refuse a second run.
 */
using System;
using Parameters;
using Frame;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame.MyControls;
using DataQuery;

namespace Stock {
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame {
        /// <summary>
        ///审核入库
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e) {
            #region <<1 检查票据合法性>>
            // The handler returns without a message unless the receipt state equals GetText(5892).
            if (_oPiaoIn.State != GetText(5892)) {
                return;
            }
            // GetText(6810) is the state written at the end of a successful audit, so an already
            // audited form stops here.
            if (_WindowState == GetText(6810)) {
                return;
            }
            // A count of 1 is treated as no entered lines; the other loops skip the row flagged
            // IsNewRow.
            if (dgv_Main.Rows.Count <= 1) {
                MessageBox.Show(GetText(11994));
                dgv_Main.Focus();
                return;
            }
            if (!Finance.FinanceCheck.Check_日期(dtp_日期.Value)) {
                return;
            }
            // An empty string means the header is valid. When the message holds several of the
            // searched texts, each matching control gets focus in turn, and the last one keeps it.
            string strMsg = this.check_PiaoInfo();
            if (!strMsg.Equals("")) {
                MessageBox.Show(strMsg + GetText(12012));
                if (strMsg.Contains(GetText(15994))) {
                    txt_供应商IME.Focus();
                }
                if (strMsg.Contains(GetText(27510))) {
                    cb_采购员.DroppedDown = true;
                    ///检查采购员是否存在
                    cb_采购员.Focus();
                }
                if (strMsg.Contains(GetText(3020))) {
                    cb_仓库.DroppedDown = true;
                    ///检查仓库是否存在
                    cb_仓库.Focus();
                }
                return;
            }
            int _RowIndex = 0;
            int _Count = 0;
            string strMsg2 = this.check_SoldalixInfo(ref _RowIndex, ref _Count);
            // Unlike the other checks, success here is the text GetText(12032) rather than an
            // empty string. _RowIndex comes back by ref and goes into the message.
            if (!strMsg2.Equals(GetText(12032))) {
                MessageBox.Show(_RowIndex.ToString() + GetText(33028));//检查票据正确性
                dgv_Main.Focus();
                return;
            }
            string strMsg3 = this.check_条码_商家编码_重复检测项为空时();
            if (!strMsg3.Equals("")) {
                MessageBox.Show(strMsg3);
                return;
            }
            // A barcode clash is only a warning: any dialog result other than Cancel lets the
            // audit go on.
            string strMsg4 = this.check_条码重复();
            if (!strMsg4.Equals("")) {
                FrmD_Dialog fDialog = new FrmD_Dialog();
                ((FrmBaseFrame)fDialog).lb_Caption.Text = GetText(33058);
                fDialog.Text = GetText(4620);
                fDialog.str_msg = GetText(33074) + strMsg4.Replace(GetText(33110), GetText(33116)).Replace(GetText(76), "");
                if (fDialog.ShowDialog() == DialogResult.Cancel) {
                    return;
                }
            }
            // The receipt is saved before the reload below. A later return leaves the saved data
            // in place without auditing it.
            strMsg = this.SavePiaoSoldalixData();//保存票据数据
            if (!strMsg.Equals("")) {
                MessageBox.Show(strMsg);
                dgv_Main.Focus();
                return;
            }
            #endregion

            #region <<2 重新载入票据 并检测商品>>
            o_Piao_In _oPiaoNew = Q_Piao_In.Get_Obj(GetText(27994) + _oPiaoIn.ID.ToString());
            if (_oPiaoNew == null) {
                MessageBox.Show(GetText(12746), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The state is switched right after a successful save, so a later abort still leaves
            // the form in the new state.
            if (_WindowState == GetText(2794)) {
                _WindowState = GetText(2724);
            }
            // On a non-empty result the handler returns without showing strMsg3 here.
            strMsg3 = Check_已存在商品();
            if (!strMsg3.Equals("")) {
                return;
            }
            strMsg3 = Check_已存在的商品是否启用序列号管理();
            if (!strMsg3.Equals(""))
            {
                MessageBox.Show(strMsg3);
                return;
            }
            // If the warehouse is not found, the combo box is reloaded and its text is copied into
            // txt_仓库 before the handler returns.
            o_Lib _oLib = Q_Lib.Get_ObjByID(_oPiaoIn.LibID.ToString());
            if (_oLib == null) {
                cb_仓库.ReLoad();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show(GetText(28116));
                return;
            }
            #endregion

            #region <<3 检测商家编码是否重复>>
            List<string> _lst商家编码 = new List<string>();
            string _重复商家编码 = "";
            foreach (DataGridViewRow _row in dgv_Main.Rows)
            {
                if (_row.IsNewRow)
                {
                    continue;
                }
                // Rows with a positive value in column GetText(2906) are skipped. An empty cell
                // converts to 0 and is checked.
                if (Convert.ToDecimal(_row.Cells[GetText(2906)].Value) > 0)
                {
                    continue;
                }
                string _商家编码 = Convert.ToString(_row.Cells[GetText(8690)].Value);
                if (_商家编码.Equals(""))
                {
                    continue;
                }
                // A code is reported if it appeared on an earlier row or if Q_Goods finds a match.
                // For the codes A, A, B, where B already exists, the list holds A once, and the
                // report gets A then B, each followed by GetText(14964).
                if (_lst商家编码.Contains(_商家编码) || Q_Goods.Get_Obj(GetText(33126) + _商家编码.Replace("'", "''") + GetText(76)) != null)
                {
                    _重复商家编码 = _重复商家编码 + _商家编码 + GetText(14964);
                    continue;
                }
                _lst商家编码.Add(_商家编码);
            }
            if (!_重复商家编码.Equals(""))
            {
                FrmD_Dialog fd = new FrmD_Dialog();
                ((FrmBaseFrame)fd).lb_Caption.Text = GetText(33144);
                fd.Text = GetText(4620);
                fd.str_msg = GetText(33160) + _重复商家编码.Replace(GetText(14964), GetText(33116)).Replace(GetText(76), "");
                fd.ShowDialog();
                return;
            }
            #endregion

            // _oPiaoIn is replaced only after every check has passed, so the earlier returns keep
            // the old object.
            _oPiaoIn = _oPiaoNew;

            #region <<4 进入付款窗口 取的相关参数>>
            Parameters.stru_付款参数集 _stru_付款参数 = null;
            bool _IsPrint = false;
            // Only the 正常 mode asks for payment. Any other mode shows a confirmation, and
            // _stru_付款参数 stays null when it is passed to 审核入库.
            if (_enum_库存初始化方式 == Parameters.Enum_库存初始化方式.正常)
            {
                enumFinanceRec _enum_单据 = enumFinanceRec.采购入库;
                // The default document kind is 采购入库. It changes to 采购退库 only when _PiaoType equals
                // GetText(27798).
                if (_PiaoType == GetText(27798))
                {
                    _enum_单据 = enumFinanceRec.采购退库;
                }
                Finance.FrmD_公共付款对话框 f = new Finance.FrmD_公共付款对话框(_enum_单据, _oSupplier, null, _oPiaoNew.付款合计);
                f.TopMost = true;
                f._日期 = dtp_日期.Value.Date;
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                _stru_付款参数 = f._stru_返回参数;
                _IsPrint = f._IsPrint; //设置是否打印小票
            }
            else if (MessageBox.Show(GetText(33184), GetText(4620), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            #endregion

            #region <<5 执行入库操作 并根据返回值判断是否成功>>
            // An empty strMsg in the returned value means the audit succeeded.
            Parameters.stru_付款返回 _stru_返回 = Bll_InLib.审核入库(_oPiaoNew.ID.ToString(), _stru_付款参数, _enum_库存初始化方式);
            if (!_stru_返回.strMsg.Equals(""))
            {
                MessageBox.Show(_stru_返回.strMsg, GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion

            #region <<6 采购入库时 商品进价为0的 以本次单价更新>>
            if (_PiaoType == GetText(27702))
            {
                Frame.Frm_进度条 _f = null;
                os_Soldalix_In myOs_Soldalix_In = Q_Soldalix_In.Get_Objs(GetText(27994) + _oPiaoIn.ID.ToString());
                // The progress window appears only above 200 lines. For 250 lines, Set_Value gets
                // 250 as the total and indexes 1 to 250.
                if (myOs_Soldalix_In.objs.Length > 200)
                {
                    _f = new Frame.Frm_进度条();
                    _f._str_标题 = GetText(33204);
                    _f.Show();
                }
                if (myOs_Soldalix_In.objs != null && myOs_Soldalix_In.objs.Length != 0)
                {
                    int _Index = 1;
                    o_Soldalix_In[] _objs = myOs_Soldalix_In.objs;
                    for (int i = 0; i < _objs.Length; i++)
                    {
                        o_Soldalix_In _o_Soldalix = _objs[i];
                        if (_f != null)
                        {
                            _f.Set_Value(myOs_Soldalix_In.objs.Length, _Index++);
                        }
                        // Only a positive 单价 is copied, and only into goods whose 进价 is exactly 0.
                        // With 进价 0 and 单价 12.5, 进价 becomes 12.5. With 进价 8, it stays 8.
                        if (_o_Soldalix.单价 > 0)
                        {
                            o_Goods _oGoods = Q_Goods.Get_ObjByID(_o_Soldalix.GoodsID.ToString());
                            if (_oGoods != null && _oGoods.进价 == 0)
                            {
                                _oGoods.进价 = _o_Soldalix.单价;
                                _oGoods.Update(GetText(31030));
                            }
                        }
                    }
                }
                if (_f != null)
                {
                    _f.Close();
                }
            }
            #endregion

            #region <<7　收尾设定>>
            // The receipt is reloaded by ID after the audit, so Bill and 付款合计 passed to
            // PlayDongHua come from the stored record.
            _oPiaoIn = Q_Piao_In.Get_ObjByID(_oPiaoNew.ID.ToString());
            //修改票据状态
            this._WindowState = GetText(6810);
            this.setControlsReadOnly();
            this.PlayDongHua(_PiaoType, _oPiaoIn.Bill, _oPiaoIn.付款合计);
            // _IsPrint can only be true on the payment dialog path. The printed record is looked
            // up through Int_付款记录ID from the audit result.
            if (_IsPrint)
            {
                Common.MyPrint.Print(Finance.Q_付款记录.Get_ObjByID(_stru_返回.Int_付款记录ID.ToString()), Common.printType.小票); //打印小票
            }
            this.Close();
            #endregion
        }

        /// <summary>
        /// 以条码或商家编码为重复检测项时 检测该项是否为空
        /// </summary>
        private string check_条码_商家编码_重复检测项为空时() {
            // The check applies only when the global setting equals GetText(8576) or
            // GetText(8690). These same values are also used as the grid column names that are
            // read.
            if (global_Set.str_商品重复检测 != GetText(8576) && global_Set.str_商品重复检测 != GetText(8690)) {
                return "";
            }
            for (int i = 0; i < dgv_Main.Rows.Count; i++) {
                DataGridViewRow _row = dgv_Main.Rows[i];
                if (_row.IsNewRow) {
                    continue;
                }
                if (global_Set.str_商品重复检测 == GetText(8576) && Convert.ToString(_row.Cells[GetText(8576)].Value) == "") {
                    // The first row whose key column is empty ends the loop, and the message
                    // starts with that row's GetText(2928) cell.
                    return Convert.ToString(_row.Cells[GetText(2928)].Value) + GetText(33226);
                }
                if (global_Set.str_商品重复检测 == GetText(8690) && Convert.ToString(_row.Cells[GetText(8690)].Value) == "") {
                    return Convert.ToString(_row.Cells[GetText(2928)].Value) + GetText(33270);
                }
            }
            return "";
        }
    }
}
