/*
 * Resets the outbound sales slip form to a blank state, and loads a saved slip with its customer
 * into the header and grid. Both paths look up a customer type from the customer number and show
 * the customer's name followed by its discount text. Picking a customer in the dialog replaces the
 * customer and type, then reprices each product row by the customer's price grade and refreshes
 * the totals. The product buttons open selection dialogs, passing either the serial numbers
 * already used or the current row's auto ID.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Stock
{
    /// <summary>
    /// 销售出库单
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Replaces the slip object with a fresh one, fills in today's date and the month's next
        /// slip number, and clears the header text, grid rows, totals and recycled items. The
        /// default customer is the entity linked to cb_业务员. If that is null, a blank customer is
        /// used, the type is cleared and a warning asks the user to reopen the form. The recycle
        /// button shows only when the operator's rights include the recycle right, and the receipt
        /// button follows the audit right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_加载_上_窗口恢复默认状态()
        {
            _oPiaoOut = new Parameters.o_Piao_Out();
            _oPiaoOut.SaveMsg = "";
            refresh_仓库显示();
            dtp_日期.Value = DateTime.Now;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            // The slip number is derived from the server's current time, while the date field uses
            // the local clock.
            txt_票号.Text = Globals.Get_当月最大票号记录(dbQuery.UI连接服务器.Getd_当前时间());
            cb_备注.Text = "";
            txt_备注.Text = "";
            txt_单据号.Text = "";
            txt_顾客.Text = "";
            txt_顾客IME.Text = "";
            _oCustomer = (o_Customer)cb_业务员.get_cbo使用时获得关联的实体();
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
                _oCustomerType = null;
                FrmD_Msg.ShowMsg_Warning("打开出现异常！请退出以后重新打开！");
            }
            else
            {
                if (_oCustomer.f_编号 > 0)
                {
                    // The customer type is looked up only for a positive customer number;
                    // otherwise _oCustomerType keeps its earlier value.
                    _oCustomerType = (o_CustomerType)o_CustomerType.GetEntity(_oCustomer.f_编号.ToString());
                }
                txt_顾客.Text = string.Concat(_oCustomer.f_名称, Get_顾客_折扣(_oCustomer, _oCustomerType));
                if (cb_业务员.Items.Count > 0)
                {
                    cb_业务员.SelectedValue = _oCustomer.f_供应商ID;
                }
            }
            // If the customer's supplier ID matches no item, SelectedIndex stays negative, so the
            // first item is chosen and txt_业务员 gets filled.
            if (cb_业务员.SelectedIndex < 0 && cb_业务员.Items.Count > 0)
            {
                cb_业务员.SelectedIndex = 0;
            }
            txt_业务员.Text = cb_业务员.Text;
            dgv_Main.Rows.Clear();
            txt_销售金额.Text = "";
            txt_数量.Text = "";
            txt_品种.Text = "";
            _lst_回收项.Clear();
            btn_回收站.Visible = o_Users.GetIsHave((int)Globals.gOper.RightsInfo, (int)UserRights.回收站);
            btn_回收站.Text = "隐藏回收项(&R)";
            set_销售单可编辑();
            btn_销售收款.Visible = _IsHave_单据审核权;
            ReSet_btn_选择商品_position();
            SetFirstFocus();
        }

        /// <summary>
        /// Loads the slip by ID and its retail customer, and writes both, plus the customer type,
        /// back through the ref parameters. Returns an empty string on success, or a message naming
        /// the ID that failed. When the slip has no positive retail customer, the customer passed
        /// in is kept, and a null one yields the customer error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string do_加载销售票和顾客(int int_销售票ID, ref Parameters.o_Piao_Out oPiaoOut, ref o_Customer oCustomer, ref o_CustomerType oCustomerType)
        {
            oPiaoOut = (o_Piao_Out)o_Piao_Out.GetEntity(int_销售票ID.ToString());
            if (oPiaoOut == null)
            {
                return "读单据时出现错误:" + int_销售票ID.ToString();
            }
            if (oPiaoOut.零售顾客 > 0)
            {
                oCustomer = (o_Customer)o_Customer.GetEntity(oPiaoOut.零售顾客.ToString());
            }
            if (oCustomer == null)
            {
                return "读顾客时出现错误:" + oPiaoOut.零售顾客.ToString();
            }
            if (oCustomer.f_编号 > 0)
            {
                oCustomerType = (o_CustomerType)o_CustomerType.GetEntity(oCustomer.f_编号.ToString());
            }
            else
            {
                oCustomerType = null;
            }
            // The header is filled first. The totals and the gift colouring need the rows loaded
            // by Read_Soldalix_To_Dgv.
            refresh_销售票和顾客(oPiaoOut, oCustomer, oCustomerType);
            Read_Soldalix_To_Dgv(int_销售票ID);
            set_刷新合计();
            setRedColorRow_赠品();
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_OutLib_Edit_Shown(object sender, System.EventArgs e)
        {
            SetFirstFocus();
        }

        /// <summary>
        /// Opens the customer picker seeded with the current IME text. Cancel or a null choice
        /// leaves the form unchanged. The salesperson combo moves only when the chosen customer has
        /// a nonzero supplier ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_顾客_Click(object sender, System.EventArgs e)
        {
            bool 已有顾客 = false;
            FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
            frmD_ChooseCustomer.sPIM = txt_顾客IME.Text;
            if (frmD_ChooseCustomer.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (frmD_ChooseCustomer.oCustomer == null)
            {
                return;
            }
            if (_oCustomer != null)
            {
                已有顾客 = true;
            }
            _oCustomer = frmD_ChooseCustomer.oCustomer;
            _oCustomerType = null;
            if (_oCustomer.f_编号 > 0)
            {
                _oCustomerType = (o_CustomerType)o_CustomerType.GetEntity(_oCustomer.f_编号.ToString());
            }
            txt_顾客.Text = string.Concat(_oCustomer.f_名称, Get_顾客_折扣(_oCustomer, _oCustomerType));
            txt_顾客IME.Text = _oCustomer.sPIM;
            if (_oCustomer.f_供应商ID != 0)
            {
                cb_业务员.SelectedValue = _oCustomer.f_供应商ID;
            }
            // When there is more than one grid row and a customer object was already set, the user
            // must confirm. Cancel returns before the log entry, repricing and totals, so the rows
            // keep the old customer's prices while the header shows the new customer.
            if (dgv_Main.Rows.Count > 1 && 已有顾客)
            {
                if (Msg.Question("存在异常产品品号。[取消]返回修改(推荐)，[确定]继续打印？") == DialogResult.Cancel)
                {
                    dgv_Main.Invalidate();
                    return;
                }
            }
            Write_用户操作("增加顾客");
            ReCompute_Dgv_Main();
            set_刷新合计();
            dgv_Main.Invalidate();
        }

        /// <summary>
        /// Recomputes the amount, unit price, gift and profit cells of each grid row from the
        /// customer's price grade, and always returns true. It skips new rows, rows with no product
        /// ID or an ID below 1, and rows whose 售价 is exactly 1. When no customer is set, an empty
        /// price grade is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReCompute_Dgv_Main()
        {
            for (int e = 0; e < dgv_Main.RowCount; e++)
            {
                DataGridViewRow row = dgv_Main.Rows[e];
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells["dgvc_商品ID"].Value == null)
                {
                    continue;
                }
                if (Convert.ToInt32(row.Cells["dgvc_商品ID"].Value.ToString()) < 1)
                {
                    continue;
                }
                if (Convert.ToDecimal(row.Cells["dgvc_售价"].Value) == new decimal(1))
                {
                    continue;
                }
                o_Goods o = (o_Goods)o_Goods.GetEntity(row.Cells["dgvc_商品ID"].Value.ToString());
                decimal price;
                if (_oCustomer != null)
                {
                    price = Globals.Get_顾客商品售价(_oCustomer.f_价格等级.ToString(), o.f_编号.ToString());
                }
                else
                {
                    price = Globals.Get_顾客商品售价("", o.f_编号.ToString());
                }
                decimal u = Globals.Set_单价精度(price);
                decimal v = Convert.ToDecimal(row.Cells["dgvc_赠品"].Value);
                decimal w = Convert.ToDecimal(row.Cells["dgvc_售价"].Value);
                decimal x = Convert.ToDecimal(row.Cells["dgvc_售价"].Value);
                row.Cells["dgvc_金额"].Value = Math.Round(u, 4);
                decimal y;
                // A 售价 of 0 gives a unit price of 0 and avoids dividing by zero.
                if (x == new decimal(0))
                {
                    y = new decimal(0);
                }
                else
                {
                    y = u / x;
                }
                // A quotient above 9999 is stored as 1; for example, a price of 20 over a 售价 of
                // 0.001 gives 20000, which becomes 1.
                if (y > new decimal(9999))
                {
                    y = new decimal(1);
                }
                row.Cells["dgvc_单价"].Value = y;
                row.Cells["dgvc_赠送"].Value = Math.Round(v * u, 2);
                // 利润 is the gift value times the price divided by 售价, rounded to 2 places, and is
                // 0 when 售价 is 0; gift 2, price 10 and 售价 4 give 5.
                row.Cells["dgvc_利润"].Value = w == new decimal(0) ? new decimal(0) : Math.Round(v * u / w, 2);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_用序列号选商品_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the serial numbers already used for the same goods, plus a callback
            // that adds one row per chosen serial, so rows are added while the modal dialog is
            // still open.
            FrmD_用序列号选商品 frmD_用序列号选商品 = new FrmD_用序列号选商品();
            frmD_用序列号选商品.str已使用序列号 = get_同商品序列号();
            frmD_用序列号选商品.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(Add_一行商品_用序列号选择商品);
            frmD_用序列号选商品.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择商品_Click(object sender, System.EventArgs e)
        {
            // SelectGoods receives an empty ID when there is no current row or its auto ID cell is
            // null.
            string 自动ID = "";
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["dgvc_自动ID"].Value != null)
            {
                自动ID = dgv_Main.CurrentRow.Cells["dgvc_自动ID"].Value.ToString();
            }
            SelectGoods(自动ID);
        }
    }
}
