/*
 * Saves the outbound stock ticket being edited in this form, recomputes its row amounts, styles
 * gift rows and fills the header controls from a loaded ticket. SavePiaoSoldalixData first
 * recalculates every grid row, then copies the header controls and column totals into _oPiaoOut,
 * and then either inserts or updates the ticket depending on _state_PiaoOut. After a successful
 * save it reloads the ticket, customer and customer type from storage and replaces the form's
 * copies with them. Every string-returning method here uses an empty string for success and a
 * message for failure.
 */
using DevComponents.Editors;
using System;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Stock
{
     public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns "" on success or a message to show; an audited ticket is rejected before any
        /// control value is read, so nothing in _oPiaoOut changes in that case.
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            string strResult = "";
            int intPiaoID = 0;

            //已审核的票不允许再修改
            if (this._state_PiaoOut.State == Enum_State.已审核)
            {
                return "已审核的出库票不能再修改";
            }
            //如果此时的状态为已保存时，则先核对数据库中的票
            if (this._state_PiaoOut.State == Enum_State.已保存)
            {
                // For an already saved ticket the stored copy is checked as well, so a ticket
                // audited in storage is refused even if the in-memory state still says saved.
                int intOldPiaoID = this._state_PiaoOut.PiaoID;
                Parameters.o_Piao_Out oPiao_Old = DataQuery.LogicQueryData.Get_PiaoOut(intOldPiaoID.ToString());
                if (oPiao_Old == null)
                {
                    return "未找到票号【" + this._state_PiaoOut.PiaoID.ToString() + "】的出库票";
                }
                if (oPiao_Old.s_审核状态 == "已审核")
                {
                    return "该出库票状态为【" + oPiao_Old.s_审核状态 + "】，不能修改";
                }
            }

            //刷新金额或库存信息等
            refresh_dgv_金额_成本_利润();

            #region 读取控件的值到票中
                this._oPiaoOut.i_单据日期 = this.dtp_日期.Value.Date;
                this._oPiaoOut.i_备注 = this.cb_备注.Text;
                this._oPiaoOut.s_业务员 = this.cb_业务员.Text;
                this._oPiaoOut.s_制单人 = Frame.global_Set.sNowOperatorName;
                this._oPiaoOut.i_顾客ID = this._oCustomer.i_顾客ID;
                this._oPiaoOut.d_修改时间 = DateTime.Now;
                // The grid's row count minus one; the grid can hold an IsNewRow placeholder, which
                // setRedColorRow_赠品 also skips.
                this._oPiaoOut.i_总条数 = this.dgv_Main.Rows.Count - 1;

                #region 读取票的金额
                // Reads the grid value for the column through InsertValue and passes it again
                // through GetDecimalValue with precision 2.
                this._oPiaoOut.i_进货总金额 = InsertValue.GetDecimalValue(InsertValue.GetDecimalValue(this.dgv_Main, "i_进货总金额", ""), 2);
                this._oPiaoOut.i_票合计额 = InsertValue.GetDecimalValue(InsertValue.GetDecimalValue(this.dgv_Main, "i_销售总价", ""), 2);
                this._oPiaoOut.s_出库类型 = this._strOutLibType;
                // Margin is the rounded ticket total minus the rounded purchase total, e.g. 37.50
                // - 24.60 = 12.90.
                this._oPiaoOut.i_毛利 = InsertValue.GetDecimalValue(this._oPiaoOut.i_票合计额 - this._oPiaoOut.i_进货总金额, 2);
                #endregion

                this._oPiaoOut.i_单据号 = this.txt_单据号.Text;
                // Only in chain mode with a non-zero LimitLibID is that ID written onto the
                // ticket; otherwise the field keeps its previous value.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    this._oPiaoOut.i_入出库类型 = Frame.global_Set.LimitLibID;
                }
                // The selected warehouse goes to a different field per outbound type; for any
                // other type neither field is set here.
                if (this._strOutLibType == "库存出库")
                {
                    this._oPiaoOut.i_来往库存ID = InsertValue.GetIntValue(this.cb_仓库.SelectedValue);
                }
                if (this._strOutLibType == "销售出库")
                {
                    this._oPiaoOut.s_出库库存 = InsertValue.GetIntValue(this.cb_仓库.SelectedValue);
                }
            #endregion

            // This message is returned only when the state is neither unsaved nor saved, since the
            // audited case has already returned.
            strResult = "销售出库票据状态标识异常：" + this._state_PiaoOut.State.ToString();
            intPiaoID = 0;

            if (this._state_PiaoOut.State == Enum_State.未保存)
            {
                this.Write_用户操作("添加出库票");
                // CanSave is checked before anything is written, so a refused state never reaches
                // the save call.
                if (!this._state_PiaoOut.CanSave)
                {
                    return "出库票状态更新失败";
                }
                // The save call fills intPiaoID with the new ticket's ID through the ref argument.
                strResult = this.Save_PiaoSoldalix_销售出库(this._oPiaoOut, ref intPiaoID);
                if (strResult != "")
                {
                    // A failed insert resets the state so the ticket stays in a state that can be
                    // saved again.
                    this._state_PiaoOut.Reset();
                    return strResult;
                }
                // Records the new ID in the state object, which the update path later uses to
                // reload this ticket.
                if (!this._state_PiaoOut.SetSaved(intPiaoID))
                {
                    return "出库票状态更新失败";
                }
                Parameters.o_Piao_Out oPiao_Out = null;
                Parameters.o_Customer oCustomer = null;
                Parameters.o_CustomerType oCustomerType = null;
                // Reloading replaces the in-memory ticket and customer with the stored versions;
                // if the load fails, the ticket is already saved but the form keeps its old
                // objects.
                string strLoad = this.do_加载销售票和顾客(intPiaoID, ref oPiao_Out, ref oCustomer, ref oCustomerType);
                if (strLoad != "")
                {
                    return strLoad;
                }
                this._oPiaoOut = oPiao_Out;
                this._oCustomer = oCustomer;
                this._oCustomerType = oCustomerType;
                return "";
            }
            else if (this._state_PiaoOut.State == Enum_State.已保存)
            {
                this.Write_用户操作("修改出库票");
                // intPiaoID stays 0 here; the reload below uses the ID already held in the state
                // object.
                strResult = this.Save_PiaoSoldalix_销售出库(this._oPiaoOut, ref intPiaoID);
                if (strResult != "")
                {
                    return strResult;
                }
                Parameters.o_Piao_Out oPiao_Out = null;
                Parameters.o_Customer oCustomer = null;
                Parameters.o_CustomerType oCustomerType = null;
                string strLoad = this.do_加载销售票和顾客(this._state_PiaoOut.PiaoID, ref oPiao_Out, ref oCustomer, ref oCustomerType);
                if (strLoad != "")
                {
                    return strLoad;
                }
                this._oPiaoOut = oPiao_Out;
                this._oCustomer = oCustomer;
                this._oCustomerType = oCustomerType;
                return "";
            }
            return strResult;
        }

        /// <summary>
        /// Recomputes the three total columns for every row from quantity, sale price and internal
        /// purchase price, e.g. quantity 3, price 12.5, cost 8.2 gives 37.50, 24.60 and 12.90.
        /// </summary>
        private void refresh_dgv_金额_成本_利润()
        {
            decimal d_数量 = 0;
            decimal d_销售价格 = 0;
            decimal d_进货价格 = 0;
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                d_销售价格 = InsertValue.GetDecimalValue(
                     this.dgv_Main.Rows[i].Cells["d_销售价"].Value);
                d_进货价格 = InsertValue.GetDecimalValue(
                     this.dgv_Main.Rows[i].Cells["i_内部进货价格"].Value);
                d_数量 = InsertValue.GetDecimalValue(
                    this.dgv_Main.Rows[i].Cells["d_数量"].Value);
                this.dgv_Main.Rows[i].Cells["i_销售总价"].Value = InsertValue.GetDecimalValue(d_数量 * d_销售价格, 2);
                this.dgv_Main.Rows[i].Cells["i_进货总金额"].Value = InsertValue.GetDecimalValue(d_数量 * d_进货价格, 2);
                // Margin is taken from the unrounded products and rounded once, not from the two
                // rounded totals above.
                this.dgv_Main.Rows[i].Cells["i_毛利"].Value = InsertValue.GetDecimalValue(d_数量 * d_销售价格 - d_数量 * d_进货价格, 2);
            }
        }

        /// <summary>
        /// Builds the suffix shown after the customer name; customers with an ID below 1 get no
        /// suffix.
        /// </summary>
        private string Get_顾客_折扣(Parameters.o_Customer oCustomer,Parameters.o_CustomerType oCustomerType)
        {
            if (oCustomer.i_顾客ID < 1)
            {
                return "";
            }

            // When the global price-scheme flag is "1", the customer's price scheme is shown
            // instead of a discount rate.
            if (global_Set.is_售价方案 == "1")
            {
                return "售价方案：" + oCustomer.s_售价方案;
            }
            else
            {
                if (oCustomerType == null)
                {
                    return "(无顾客类别)";
                }
                // The rate is scaled to a percentage and formatted with "0.##", so 0.85 shows as
                // "85%" and 0.925 as "92.5%".
                decimal d = 
                    oCustomerType.f_折扣率 * 100;
                return "(顾客折扣率" + d.ToString("0.##") + "%)";
            }
        }
        /// <summary>
        /// Rows whose I_订单生成方式 is 1 are treated as gifts: red text and a locked, grey sale price.
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                //此处增加对每行的i_订单生成方式标识进行红颜色标识的处理
                if (Frame.InsertValue.GetIntValue(row.Cells["I_订单生成方式"].Value) == 1)   
                {
                    //如果是赠品
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    row.Cells["d_销售价"].ReadOnly = true;
                    row.Cells["d_销售价"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    // For other rows the sale price is editable only when the user has the
                    // price-edit permission, and its background shows which case applies.
                    if (!this._IsHave_修改销售价权)
                    {
                        row.Cells["d_销售价"].ReadOnly = true;
                        row.Cells["d_销售价"].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                    }
                    else
                    {
                        row.Cells["d_销售价"].ReadOnly = false;
                        row.Cells["d_销售价"].Style.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the editable header controls and their text mirrors from a loaded ticket, then
        /// checks for related order rows; a null ticket leaves the form untouched.
        /// </summary>
        private void refresh_销售票和顾客(Parameters.o_Piao_Out oPiaoOut,Parameters.o_Customer oCustomer,Parameters.o_CustomerType oCustomerType)
        {
            string strExtraSearch ="";
            DataSet dsPiaoOut;
            if (oPiaoOut == null)
            {
                return;
            }
            //同时加载表头的票和单据信息内容
            //赋值日期
            this.dtp_日期.Value = oPiaoOut.i_单据日期;
            //赋值票号
            this.txt_票号.Text = oPiaoOut.s_票号;
            this.cb_业务员.Text = oPiaoOut.s_业务员;
            //赋值备注
            this.cb_备注.Text = oPiaoOut.i_备注;
            this.txt_备注.Text = oPiaoOut.i_备注;
            //赋值单据号
            this.txt_单据号.Text = oPiaoOut.i_单据号;
            this.txt_业务员.Text = this.cb_业务员.Text;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            // oCustomer is used without a null check, so callers must pass a customer whenever
            // they pass a ticket.
            this.txt_顾客.Text = oCustomer.s_名称 + this.Get_顾客_折扣(oCustomer, oCustomerType);
            // Mirrors the save side: stock outbound reads i_来往库存ID, and every other type reads
            // s_出库库存.
            if (this._strOutLibType == "库存出库")
            {
                this.cb_仓库.SelectedValue = oPiaoOut.i_来往库存ID;
            }
            else
            {
                this.cb_仓库.SelectedValue = oPiaoOut.s_出库库存;
            }
            // Set after SelectedValue so the mirror shows the display text of the warehouse just
            // selected.
            this.txt_仓库.Text=this.cb_仓库.Text;
            // A ticket with no outbound ID has no order rows to look up, so the method stops after
            // the header.
            if (oPiaoOut.i_出库ID == 0)
            {
                return;
            }
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式==true)
            {
                // In chain mode the order query is narrowed by i_业务员ID using the same LimitLibID
                // that saving writes onto the ticket.
                strExtraSearch = "and i_业务员ID=" + Frame.global_Set.LimitLibID.ToString ();
            }
            dsPiaoOut = DataQuery.LogicQueryData.QueryData(new Parameters.db_Soldalix_Out_Order(), oPiaoOut.i_出库ID.ToString(), strExtraSearch);
            if (dsPiaoOut == null) 
            {
                return;
            }
            if (dsPiaoOut.Tables[0] == null)
            {
                return;
            }
            // The button is only made visible here when at least one order row exists; this method
            // never hides it.
            if (dsPiaoOut.Tables[0].Rows.Count >0)
            {
                this.btn_订单无批次单品.Visible = true;
            }
        }
    }
}
