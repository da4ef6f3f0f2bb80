/*
 * Partial form code for a stock sales-out ticket. It reprices grid rows, checks each row's
 * quantity against warehouse stock, totals the detail rows and saves the ticket header. The ticket
 * object _oPiaoOut and the _WindowState flag carry state between saves. SavePiaoSoldalix calls
 * sumJinECount_checkPiaoSoldalix first to get the totals, then saves, then reloads the stored
 * ticket. A cell-edit handler marks rows changed after a customer operation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Common;
using RightManage;
using FinanceAccount;
using DevComponents.DotNetBar;
using Stock.Class;
using MyToolsNet95;
namespace Stock
{
    /// <summary>
    /// 仓库的销售出库单
    /// </summary>
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 重新计算指定行的金额
        /// </summary>
        private bool ReCompute(int iRowIndex)
        {
            if (dgv_Main.Rows.Count < 1)
                return false;

            // Rows whose category value is 1 are left unpriced but still count as handled, so the
            // method returns true.
            if (Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["cb商品分类"].Value) == 1)
                return true;

            int iColID = Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["col商品ID"].Value);
            if (iColID < 1)
                return false;

            Parameters.o_Goods oGoods =
                BaseClass.Operators_searchGoodsList_ByItemID(iColID.ToString());

            //取客户相关的售价
            string sCustomerID;
            if (_oCustomer != null)
                sCustomerID = _oCustomer.iID供货商.ToString();
            else
                sCustomerID = "";

            // The unit price comes from CommonFun.CalcPrice using the goods' base price and the
            // current customer's ID, or an empty ID when no customer is chosen.
            decimal dInPower = Convert.ToDecimal(CommonFun.CalcPrice(sCustomerID, oGoods.iBasicJiaG.ToString()));
            decimal dCount = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["col商品数量"].Value);
            // The col商品状态 cell is used as the row's cost, both here for profit and later when
            // summing ticket cost.
            decimal dCost = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["col商品状态"].Value);

            dgv_Main.Rows[iRowIndex].Cells["col当前售价"].Value = dInPower;
            // Both values are kept to two decimals: 3 units at 12.50 with cost 20 give a total of
            // 37.50 and a profit of 17.50.
            dgv_Main.Rows[iRowIndex].Cells["col总价"].Value =
                StringHelper.RetainPoint(dCount * dInPower, 2);
            dgv_Main.Rows[iRowIndex].Cells["col利润"].Value =
                StringHelper.RetainPoint(dCount * dInPower - dCost, 2);

            return true;
        }


        /// <summary>
        /// 检索指定行上面的商品在当前仓库的库存数量
        /// </summary>
        private string Check_指定行数量超过库存(int iCurrentRowIndex)
        {
            // An index past the grid's last row returns empty, the same result as a row that needs
            // no check.
            if (dgv_Main.RowCount <= iCurrentRowIndex)
                return "";

            // Rows flagged as not counted in stock skip the check entirely.
            if (Convert.ToInt32(dgv_Main.Rows[iCurrentRowIndex].Cells["col不计库存"].Value) == 1)
                return "";
            else
            {
                // The stock check is delegated with the goods ID, the selected warehouse, the
                // row's stock quantity, its unit code, its conversion quantity and its entered
                // quantity.
                return Parameters.CommonFun.Check_商品是否足量(
                    dgv_Main.Rows[iCurrentRowIndex].Cells["col商品ID"].Value.ToString(),
                    cb_仓库.SelectedValue.ToString(),
                    dgv_Main.Rows[iCurrentRowIndex].Cells["col库存数量"].Value.ToString(),
                    Convert.ToInt32(dgv_Main.Rows[iCurrentRowIndex].Cells["cb计算单位"].Value).ToString(),
                    StringHelper.GetDecimalByString(dgv_Main.Rows[iCurrentRowIndex].Cells["col换算数量"].Value.ToString()),
                    StringHelper.GetDecimalByString(dgv_Main.Rows[iCurrentRowIndex].Cells["col商品数量"].Value.ToString()));
            }
        }

        /// <summary>
        /// 保存对象并且保存明细,保存完成后,记录一下当前的票据对象
        /// </summary>
        private bool SavePiaoSoldalix()
        {
            int iDetailCount;
            decimal sumJinE;
            decimal sumCost;
            string sBatch;

            #region 修改票据操作
            // An existing ticket is reread from storage first. If it is gone or already audited,
            // the save stops with no message.
            if (_oPiaoOut != null && _oPiaoOut.iID > 0)
            {
                Parameters.o_Piao_Out oOld = Operators.GetStockSelloutForPiaoHao(_oPiaoOut.iID.ToString());
                if (oOld == null)
                    return false;
                if (oOld.sState == "已审核")
                    return false;
            }
            #endregion

            iDetailCount = 0;
            sumJinE = 0;
            sumCost = 0;
            //获取总金额和检查明细是否为空
            string str_检查结果 = sumJinECount_checkPiaoSoldalix(ref sumJinE, ref sumCost, ref iDetailCount);
            // A non-empty result means the grid was empty or had incomplete rows, and that helper
            // has already shown or cleared them.
            if (str_检查结果 != "")
                return false;

            // A ticket object is created only on the first save, so its creation date stays fixed
            // on later saves.
            if (_oPiaoOut == null)
            {
                _oPiaoOut = new Parameters.o_Piao_Out();
                _oPiaoOut.dCreateDate = DateTime.Now.Date;
            }

            //主表赋值
            _oPiaoOut.ID_operator4 = cb_业务员.Text;
            _oPiaoOut.ID_operator1 = global_Set.sNowOperatorName;
            _oPiaoOut.iID_Customer = _oCustomer == null ? 0 : _oCustomer.iID供货商;
            _oPiaoOut.dModifyDate = DateTime.Now;
            _oPiaoOut.iDetailCount = iDetailCount;
            _oPiaoOut.m应收金额 = sumJinE;
            _oPiaoOut.m成本 = sumCost;
            // An empty status label means a normal sales-out ticket. Any text in it makes this a
            // return ticket.
            _oPiaoOut.sState = lb_状态.Text == "" ? "销售出库" : "销售出库退库";
            _oPiaoOut.m利润 = sumJinE - sumCost;
            _oPiaoOut.sDBYType = "操作行";
            _oPiaoOut.s备注 = txt_备注.Text;

            //连锁模式下有分仓限制时使用限制的仓库
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                _oPiaoOut.iLibID = Frame.global_Set.LimitLibID;
            }
            else
            {
                _oPiaoOut.iLibID = Convert.ToInt32(cb_仓库.SelectedValue);
                _oPiaoOut.iLibID_In = Convert.ToInt32(cb_仓库.SelectedValue);
            }

            // A non-empty string from the save is an error message. It is shown and the form state
            // is left unchanged.
            sBatch = Save_PiaoSoldalix_销售出库(_oPiaoOut, _WindowState);
            if (sBatch != "")
            {
                MessageBoxEx.Show(sBatch);
                return false;
            }
            // After the first successful save the window counts as editing, so later saves go
            // through the modify path with the same ticket.
            _WindowState = "修改";

            // The ticket is reread so the stored ticket number, not the local object, is what the
            // form shows.
            Parameters.o_Piao_Out oSaved = Operators.GetStockSelloutForPiaoHao(_oPiaoOut.iID.ToString());
            if (oSaved != null)
                _oPiaoOut = oSaved;
            txt_单号.labelText = _oPiaoOut.sPiaoHao;
            return true;
        }

        /// <summary>
        /// 计算当前票据的总金额和总成本,检查明细行是否有空项
        /// </summary>
        private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
        {
            string result = "";
            foreach (DataGridViewRow var in dgv_Main.Rows)
            {
                if (var.IsNewRow)
                    continue;
                // A row missing goods ID, name or quantity is reported by its 1-based number and
                // left out of the totals. Rows 2 and 3 give "2,3,".
                if (getCellText(var.Cells["col商品ID"]) == "" ||
                    getCellText(var.Cells["col商品名称"]) == "" ||
                    getCellText(var.Cells["col商品数量"]) == "")
                {
                    result = result + (var.Index + 1).ToString() + ",";
                    continue;
                }
                count++;
                sumOutJinE += Convert.ToDecimal(var.Cells["col总价"].Value);
                // The third ref parameter counts only complete rows, and it becomes the header's
                // detail count.
                sumInJinE += Convert.ToDecimal(var.Cells["col商品状态"].Value);
            }

            // An empty grid is cleared with no message shown; incomplete rows are reported below.
            if (count == 0 && result == "")
            {
                ClearAllRow();
                return "没有商品明细";
            }

            if (result != "")
            {
                MessageBoxEx.Show("第" + result + "检验状态为空");
                return result;
            }

            return "";
        }
        /// <summary>
        /// 界面放大
        /// </summary>
        /// <param name="bili"></param>
        private void set_界面放大(float bili)
        {
            // Control.Scale resizes bounds but not fonts, so the form font and several named
            // controls are scaled separately.
            SizeF sizef = new SizeF(bili, bili);
            this.Scale(sizef);
            this.Font = new Font(this.Font.Name, this.Font.Size * bili);

            btn_切换退货状态.Font = new Font(btn_切换退货状态.Font.Name, btn_切换退货状态.Font.Size * bili);
            txt_总金额.Font = new Font(txt_总金额.Font.Name, txt_总金额.Font.Size * bili);
            lb_总数量.Font = new Font(lb_总数量.Font.Name, lb_总数量.Font.Size * bili);
            lb_应收额.Font = new Font(lb_应收额.Font.Name, lb_应收额.Font.Size * bili);
            txt_总数量.Font = new Font(txt_总数量.Font.Name, txt_总数量.Font.Size * bili);
            // Heights are truncated to whole pixels: a header of 25 at 1.5 becomes 37. The row
            // template height applies only to rows created after this call.
            this.dgv_Main.ColumnHeadersHeight = (int)(this.dgv_Main.ColumnHeadersHeight * bili);
            this.dgv_Main.RowTemplate.Height = (int)(this.dgv_Main.RowTemplate.Height * bili);
            dgv_Goods.ColumnHeadersHeight = (int)(dgv_Goods.ColumnHeadersHeight * bili);
            dgv_Goods.RowTemplate.Height = (int)(dgv_Goods.RowTemplate.Height * bili);
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            string sColName = dgv_Main.Columns[e.ColumnIndex].Name;
            //这些列的改变不用管
            if (sColName == "cb商品名称" || sColName == "cb供货商" || sColName == "col客户操作")
                return;

            //其他列改变后标记该行已修改
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col客户操作"]) == "客户操作")
                dgv_Main.Rows[e.RowIndex].Cells["col客户操作"].Value = "修改";
        }
    }
}
