/*
 * Supplies the payment-method logic of the supplier payment dialog. Changing the payment method
 * shows or hides the supplier's prepayment balance, using the loaded category list to decide which
 * methods count as prepayment. The settings button opens the category editor and then puts the
 * previous method text back. Auto-fill takes an amount and an order from a small dialog, spreads
 * the amount over the grid's owed rows by date, and writes each row's share into the 优惠额 column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    /// <summary>
    /// 供应商付款
    /// </summary>
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            #region 权限检查
            // The check runs before anything else, so an operator without the right cannot open
            // the editor and nothing is changed.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("9560", "编辑资产分类"))  //打开编辑资产分类（增、删、改）模式
            {
                ShowMessage("您没有编辑资产分类的权限！");
                return;
            }
            #endregion

            #region // 保存原有选择的值
            string SelectedValue_ms;
            // The text is kept because the editor may change the category list; selection is
            // restored by matching text, not by ID.
            SelectedValue_ms = cb_付款方式.Text;
            #endregion

            #region 编辑资产分类
            ItemsSetting.Frm_ZiChan fZiChan = new ItemsSetting.Frm_ZiChan();
            fZiChan.ShowDialog();
            cb_付款方式.Refresh();
            #endregion

            #region 还原原有选择的值
            cb_付款方式.Text = SelectedValue_ms;
            #endregion
        }

        /// <summary>
        /// 在选择付款方式时是否显示预付款
        /// </summary>
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region  是否扣除预付款?
            // A null SelectedValue converts to 0, which matches no category, so the prepayment
            // fields are hidden.
            int ID_缺省资产分类 = Convert.ToInt32(cb_付款方式.SelectedValue);
            if (Is_用预付款(ID_缺省资产分类))
            {
                this.txt_显示预付款.Visible = this.lb_显示预付款.Visible = true;
                // The fields are already made visible here, so with no supplier loaded they show
                // whatever text they held before.
                if (_oSupplier == null)
                {
                    return;
                }
                txt_显示预付款.Text = _oSupplier.预付款.ToString("c2");
            }
            else
            {
                this.txt_显示预付款.Visible = this.lb_显示预付款.Visible = false;
                txt_显示预付款.Text = "";
            }
            #endregion
        }

        /// <summary>
        /// 该资产分类是否使用预付款
        /// </summary>
        /// <param name="ID_资产分类"></param>
        /// <returns></returns>
        private bool Is_用预付款(int ID_资产分类)
        {
            #region
            if (_osFinance_ZiChan == null)
            {
                return false;
            }
            o_Finance_ZiChan[] objs = _osFinance_ZiChan.objs;
            for (int i = 0; i < objs.Length; i++)
            {
                o_Finance_ZiChan oBase = objs[i];
                if (oBase.资产分类ID != ID_资产分类)
                {
                    continue;
                }
                // Every entry with a matching ID is checked; any one named 预付款 or 银行转账 is enough
                // to return true.
                if (oBase.名称 == "预付款" || oBase.名称 == "银行转账")
                {
                    return true;
                }
            }
            return false;
            #endregion
        }

        /// <summary>
        /// 自动填充金额
        /// </summary>
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            #region
            FrmD_自动填金额 fa = new FrmD_自动填金额();
            fa._payMoney = this._payMoney;
            fa._payType = this._payType;
            if (fa.ShowDialog() != DialogResult.Cancel)
            {
                // An amount larger than the total in txt_金额 is rejected, and the stored amount and
                // order are left unchanged.
                if (fa._payMoney > DataType.strToDecimal(this.txt_金额.Text))
                {
                    ShowMessage("只能填价格差额！");
                    return;
                }
                this._payType = fa._payType;
                this._payMoney = fa._payMoney;
                /*自动填充金额*/
                set_自动填充金额();
            }
            #endregion
        }

        /// <summary>
        /// 自动填充金额
        /// </summary>
        private void set_自动填充金额()
        {
            #region
            if (this.dgv_Main == null)
            {
                return;
            }
            DataTable dt;
            dt = ((DataTable)this.dgv_Main.DataSource);

            //按付款方式排序
            string s;
            s = "";
            // Type 0 pays the oldest documents first; any other value pays the newest first.
            if (this._payType == 0)
            {
                s = "日期 ASC";
            }
            else
            {
                s = "日期 DESC";
            }
            dt.DefaultView.Sort = s;
            // ToTable makes a separate sorted copy, so changes to dtSorted do not reach the grid's
            // table; the loop at the end copies them back.
            DataTable dtSorted = dt.DefaultView.ToTable();

            if (dtSorted != null && dtSorted.Rows.Count > 0)
            {
                decimal mm = 0;
                for (int i = 0; i < dtSorted.Rows.Count; i++)
                {
                    decimal m = 0;
                    decimal mPaid = 0;
                    if (dtSorted.Rows[i]["欠款金额"] == null || dtSorted.Rows[i]["欠款金额"].ToString() == "")
                    {
                        continue;
                    }
                    if (dtSorted.Rows[i]["应付余额"] != null && dtSorted.Rows[i]["应付余额"].ToString() != "")
                    {
                        mPaid = Convert.ToDecimal(dtSorted.Rows[i]["应付余额"].ToString());
                    }
                    // The remaining debt is 欠款金额 less 应付余额, with an empty 应付余额 counted as 0.
                    m = Convert.ToDecimal(dtSorted.Rows[i]["欠款金额"].ToString()) - mPaid;

                    #region --已为0不做处理--
                    if (m <= 0)
                    {
                        dtSorted.Rows[i]["优惠额"] = 0;
                        continue;
                    }
                    #endregion

                    // Example: with 150 to pay and remaining debts of 100, 80 and 30, the first
                    // row gets 100, the second 150-100=50, and the third 0 because mm is then 180.
                    if (this._payMoney - mm >= m)
                    {
                        dtSorted.Rows[i]["优惠额"] = m;
                    }
                    else if (this._payMoney > mm)
                    {
                        dtSorted.Rows[i]["优惠额"] = this._payMoney - mm;
                    }
                    else
                    {
                        dtSorted.Rows[i]["优惠额"] = 0;
                    }
                    // mm adds the row's full remaining debt, not the share just given, so it
                    // tracks the total debt already covered in order.
                    mm += m;
                }
            }

            // This sort only affects dt's view; the allocation has already been taken from
            // dtSorted.
            dt.DefaultView.Sort = "单据号 ASC";

            //回写到列表
            for (int i = 0; i < dtSorted.Rows.Count; i++)
            {
                for (int j = 0; j < this.dgv_Main.Rows.Count; j++)
                {
                    // Rows are matched by document number as text, and every grid row with that
                    // number receives the value.
                    if (dtSorted.Rows[i]["单据号"].ToString() == this.dgv_Main.Rows[j].Cells["单据号"].Value.ToString())
                    {
                        this.dgv_Main.Rows[j].Cells["优惠额"].Value = dtSorted.Rows[i]["优惠额"];
                    }
                }
            }
            #endregion
        }
    }
}
