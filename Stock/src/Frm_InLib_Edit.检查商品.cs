/*
 * Approves an inbound stock document from its edit form. The approve handler validates the header,
 * the accounting period and the goods rows, then saves the document and checks permissions and,
 * for purchase returns, the supplier's open balance. It then reloads the stored document, updates
 * its line records and either asks for confirmation or collects payment through a dialog before
 * running the approval routine. Afterwards it refreshes the form as read-only and closes it. The
 * handlers share the form state _oPiaoIn, _WindowState, _PiaoType, _oSupplier and dgv_Main.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.AdvTree;
using Parameters;
using Common;
using Finance;
using DataQuery;
using RightManage;
using DevComponents.Editors;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        void btn_审核入库_Click(object sender, EventArgs e)
        {
            #region 检查
            ///打印flag
            bool flag_Print = false;
            // An already approved document or a view-only form makes the click do nothing, with no
            // message.
            if (_oPiaoIn.P_状态 == "已审核") { return; }
            if (_WindowState == "查看") { return; }
            // A single row counts as no goods, matching the blank new row that set_重新计算进价 skips.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("没有商品，不能审核!", _oPiaoIn.P_单号);
                dgv_Main.Select();
                return;
            }
            if (!Method.Check_结账日期(dtp_日期.Value)) { return; }
            // check_PiaoInfo returns an empty string when the header is valid. Otherwise each
            // keyword found in the text moves focus to its control, and the last match wins.
            String str_Err = check_PiaoInfo();
            if (str_Err != "")
            {
                MessageBox.Show(str_Err + "，请检查!", _oPiaoIn.P_单号);
                if (str_Err.Contains("供应商"))
                {
                    this.txt_供应商IME.Select();
                }
                if (str_Err.Contains("采购员"))
                {
                    this.cb_采购员.DroppedDown = true;
                    this.cb_采购员.Select();
                }
                if (str_Err.Contains("仓库"))
                {
                    this.cb_仓库.DroppedDown = true;
                    this.cb_仓库.Select();
                }
                return;
            }
            string errStr = check_SoldalixInfo();
            if (errStr == "已结账")
            {
                MessageBox.Show("该单据所在期间已结账，不能审核!", _oPiaoIn.P_单号);
                dgv_Main.Select();
                return;
            }
            if (_PiaoType == "入库单")
            {
                // Row-level validation runs only for 入库单; other document types go straight to
                // saving.
                str_Err = SetCells.Check_商品行(dgv_Main);
                if (str_Err != "")
                {
                    MessageBox.Show(str_Err + "，请修改!", _oPiaoIn.P_单号);
                    dgv_Main.Select();
                    return;
                }
            }
            #endregion

            #region 【1】：保存
            // The document is saved before approval so the later steps, which reload it by P_ID,
            // see the current edits.
            str_Err = SavePiaoSoldalixData();
            if (str_Err != "")
            {
                MessageBox.Show(str_Err, _oPiaoIn.P_单号);
                dgv_Main.Select();
                return;
            }
            // Once saved, a new document is treated as an edit, so a failure further down does not
            // leave the form in add mode.
            if (_WindowState == "增加")
            {
                _WindowState = "修改";
            }
            #endregion

            #region 【2】：权限及供应商
            if (_PiaoType == "入库单" || _PiaoType == "采购退货单")
            {
                // A false result from the permission check stops approval without a message here.
                if (RPCGeneral.ActionPiaoFarmacist(_oPiaoIn.P_ID.ToString(), _oPiaoIn.P_仓库ID.ToString(), "添加") == false)
                {
                    return;
                }
            }
            if (_PiaoType == "采购退货单")
            {
                if (!Check_供应商(_oPiaoIn.P_ID.ToString(), _oPiaoIn.P_供应商ID.ToString())) { return; }
            }
            #endregion

            #region 【3】：库存+账
            // The stored copy replaces _oPiaoIn with its date cut to midnight. _NowInfo then
            // supplies the id and the P_金额 used for payment.
            o_Piao_In _NowInfo = Method.Get_Piao_In("P_ID = " + _oPiaoIn.P_ID.ToString());
            if (_NowInfo == null)
            {
                MessageBox.Show("读取单据出错!", _oPiaoIn.P_单号, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _NowInfo.P_日期 = _NowInfo.P_日期.Date;
            _oPiaoIn = _NowInfo;
            // A non-empty string from the line update aborts approval before the warehouse is
            // checked.
            str_Err = SetSoldalix.UpDateSoldalix(_oPiaoIn.P_ID, _oPiaoIn.P_单号, false);
            if (str_Err != "")
            {
                MessageBox.Show(str_Err, _oPiaoIn.P_单号);
                dgv_Main.Select();
                return;
            }
            o_Lib _L = GetLibInfo2(_oPiaoIn.P_仓库ID.ToString());
            if (_L == null)
            {
                this.cb_仓库.Select();
                this.txt_仓库.Text = this.cb_仓库.Text;
                MessageBox.Show("仓库不存在，请重新选择仓库!");
                return;
            }
            #endregion

            #region 【4】：付款
            Parameters.stru_付款参数集 _stru付款参数集 = new stru_付款参数集();
            // 入库单 and 采购订单 only need a duplicate check and a confirmation. Every other type opens
            // the payment dialog, and 采购退货单 is booked as 采购退货收款 instead of 采购付款.
            if (_PiaoType == "入库单" || _PiaoType == "采购订单")
            {
                if (checkGoods(_oPiaoIn.P_ID))
                {
                    MessageBox.Show("该单据已入库，不能重复审核!");
                    return;
                }
                if (MessageBox.Show("确定要审核" + _PiaoType + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                enumFinanceRec _付款类型 = enumFinanceRec.采购付款;
                if (_PiaoType == "采购退货单")
                {
                    _付款类型 = enumFinanceRec.采购退货收款;
                }
                FrmD_公共付款对话框 frm付款 = new FrmD_公共付款对话框(_付款类型, _oSupplier, (o_Customer)null, _NowInfo.P_金额);
                frm付款._日期 = dtp_日期.Value.Date;
                frm付款._str_备注 = "";
                if (frm付款.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                _stru付款参数集 = frm付款._stru_返回参数;
                // The print flag and the payment parameters are set only on the dialog path;
                // otherwise they keep their defaults.
                flag_Print = frm付款._IsPrint;
            }
            String str_Msg = "";
            stru_付款返回 _stru付款返回 = new stru_付款返回();
            // The payment-aware approval runs only for 采购单 and 采购退货单. Every other type, 入库单
            // included, uses 审核入库 without payment data.
            if (_PiaoType == "采购单" || _PiaoType == "采购退货单")
            {
                _stru付款返回 = SetSoldalix.审核入库_付款(_NowInfo.P_ID.ToString(), _stru付款参数集, Enum_库存初始化方式.不初始化);
                str_Msg = _stru付款返回.strMsg;
            }
            else
            {
                str_Msg = SetSoldalix.审核入库(_NowInfo.P_ID.ToString());
            }
            if (str_Msg != "")
            {
                MessageBox.Show(str_Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion

            #region 【5】：刷新界面
            _oPiaoIn = Method.Get_Piao_In_ById(_NowInfo.P_ID.ToString());
            // The grid is rebuilt from the stored lines, with totals recomputed, only for 入库单
            // under automatic cost calculation.
            if (_PiaoType == "入库单" && global_Set.str_成本核算 == Type_成本核算.自动计算.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn.P_ID);
                set_刷新合计();
            }
            _WindowState = "查看";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.P_单据号, _oPiaoIn.P_审核日期);
            if (flag_Print)
            {
                // Prints the payment record whose id the payment-aware approval returned.
                PrintHelper.Print(Method.Get_付款记录(_stru付款返回.Int_付款记录ID.ToString()), printType.打印);
            }
            this.Close();
            #endregion
        }


        /// <summary>
        /// Returns true when line records tied to this document id already exist, which blocks a
        /// second approval.
        /// </summary>
        private bool checkGoods(int piaoId)
        {
            o_Soldalix_In z = new o_Soldalix_In();
            z._p_入库单id = piaoId;
            return z.Exists();
        }

        /// <summary>
        /// Returns true to continue approval. A null result continues silently, and exactly one row
        /// asks about that supplier's outstanding amount. Any other row count, zero included, shows
        /// the whole-table prompt, and Cancel returns false.
        /// </summary>
        private bool Check_供应商(String str_票id, String str_票供应商id)
        {
            DataSet ds = new db_Soldalix_In().Search(str_票id, str_票供应商id);
            if (ds == null) { return true; }
            if (ds.Tables[0].Rows.Count == 1)
            {
                DataRow _row = ds.Tables[0].Rows[0];
                return MessageBox.Show(_row["供应商名称"].ToString() + "尚有未结款项：" + (_row["金额"] + "元，是否继续？").ToString(), "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel;
            }
            FrmD_整单提示 frm = new FrmD_整单提示();
            frm._dt = ds.Tables[0];
            frm._str_提示 = "提交采购入库单成功！";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string _str_编码;
            // With no current row the picker opens with an empty code; otherwise it opens with the
            // current row's product code.
            if (dgv_Main.CurrentRow == null) { _str_编码 = ""; } else { _str_编码 = getCellText(dgv_Main.CurrentRow.Cells["商品编码"]); }
            SelectGoods(_str_编码);
        }
        private void set_重新计算进价()
        {
            int int_FocseIndex;
            // Nothing is recalculated when prices are variable, when no supplier is set, when
            // there are no goods rows or when the user cancels.
            if (global_Set.type_入库价格输入 == "可变进价")
            {
                return;
            }
            if (_oSupplier == null) 
            {
                return; 
            }
            if (dgv_Main.Rows.Count <= 1)
            {
                return;
            }
            if (MessageBox.Show("此操作要重新计算当前页面除了可变进价的全部商品的进价？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel) { return; }
            for (int_FocseIndex = 0; int_FocseIndex < dgv_Main.Rows.Count; int_FocseIndex++)
            {
                if (dgv_Main.Rows[int_FocseIndex].IsNewRow) { continue; }
                // Each real row gets its product's stored G_进价 as the base price for the discount
                // calculation. Totals are refreshed once after the loop.
                o_Goods _g = (o_Goods)GetGoodsInfo(dgv_Main.Rows[int_FocseIndex].Cells["商品id"].Value.ToString());
                
                set_采购折扣核算进价及金额(int_FocseIndex, _g.G_进价);
            }
            set_刷新合计();
        }
    }
}
