/*
 * Fills a supplier payment dialog and checks what the user enters before it closes with OK. Load
 * needs _oSupplier to be set beforehand. It fills the payment-method combo, the date and the
 * amount boxes, then fills dgv_Main. On OK, the grid's column sums must match the total text
 * boxes, and each row must stay within its outstanding amount. The rows that have amounts are then
 * packed into stru_付款信息, which is read after the dialog returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        /// <summary>
        /// _ID_经营分类 stays -1 until Load assigns it, and the asset categories are queried before
        /// InitializeComponent runs.
        /// </summary>
        public FrmD_SupplierPay()
        {
            _strPiaoIDs = "";
            _ID_经营分类 = -1;
            _osFinance_ZiChan = biz_Finance_ZiChan.QueryAll();
            InitializeComponent();
        }

        void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            // With no supplier, Load returns early and every control is left unfilled.
            if (_oSupplier == null) { ShowMessage(GetString(2068)); return; }
            _JinE_最大优惠 = GetMaxDiscount(Frame.global_Set.sNowOperatorID);

            cb_付款方式.DataSource = QueryAllZiChan();
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
            // An empty Text means the supplier's 默认资产分类ID matched no combo item, so the fallback
            // text from GetString(2102) is shown instead.
            if (cb_付款方式.Text == "")
            {
                cb_付款方式.Text = GetString(2102);
            }

            _ID_经营分类 = CommonBiz.get_经营分类ID(Common.Type_JingYing.支出_采购支出);
            dtp_日期.Value = DateTime.Now;
            // The date can be edited only by operators who hold the right named by these two
            // strings.
            dtp_日期.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(2110), GetString(2118));

            // Both boxes start at _JinE_总应付金额, formatted with the format string from
            // GetString(748).
            txt_金额.Text = txt_欠款额.Text = _JinE_总应付金额.ToString(GetString(748));
            txt_名称.Text = _oSupplier.名称;
            dgv_Main.AutoGenerateColumns = false;
            Refresh_Dgv_Main();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) { ShowMessage(GetString(2132)); return; }
            set_合计信息();

            decimal 付款合计 = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(1752));
            if (付款合计 != Convert.ToDecimal(txt_实际付款.Text)) { ShowMessage(GetString(2154)); return; }
            decimal 优惠合计 = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(1382));
            if (优惠合计 != Convert.ToDecimal(txt_优惠额.Text)) { ShowMessage(GetString(2186)); return; }
            // The outstanding total is the 1742-column sum minus payments and discounts, e.g. 1000
            // − 600 − 50 = 350, which must equal txt_欠款额.
            decimal 欠款合计 = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(1742)) - 付款合计 - 优惠合计;
            if (欠款合计 != Convert.ToDecimal(txt_欠款额.Text)) { ShowMessage(GetString(2216)); return; }

            bool 有付款 = false;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                // A row counts if either its 1752 or its 1382 cell is nonzero. Null cells are
                // passed over here but not in the later loop.
                if (r.Cells[GetString(1752)].Value != null && Convert.ToDecimal(r.Cells[GetString(1752)].Value.ToString()) != 0) { 有付款 = true; break; }
                if (r.Cells[GetString(1382)].Value != null && Convert.ToDecimal(r.Cells[GetString(1382)].Value.ToString()) != 0) { 有付款 = true; break; }
            }
            if (!有付款)
            {
                ShowMessage(GetString(2246));
                dgv_Main.Focus();
                return;
            }

            stru_付款信息 = new stru_付款参数集();
            int 资产分类ID = Convert.ToInt32(cb_付款方式.SelectedValue);
            stru_付款信息.资产分类ID = 资产分类ID;
            if (Is_用预付款(资产分类ID))
            {
                // For prepayment categories, the displayed prepayment must cover the whole actual
                // payment.
                if (Convert.ToDecimal(txt_显示预付款.Text) < Convert.ToDecimal(txt_实际付款.Text)) { ShowMessage(GetString(2272)); return; }
                stru_付款信息.使用预付款 = true;
            }
            stru_付款信息.备注 = txt_备注.Text;
            stru_付款信息.财务记录类型 = enumFinanceRec.购货付款;
            stru_付款信息.付款方式 = cb_付款方式.Text;
            stru_付款信息.付款人 = txt_付款人.Text;
            stru_付款信息.顾客或供应商 = _oSupplier.名称;
            stru_付款信息.顾客或供应商ID = _oSupplier.供应商ID;
            stru_付款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            stru_付款信息.日期 = dtp_日期.Value.Date;
            stru_付款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);
            stru_付款信息.收款人 = txt_收款人.Text;

            var list = new List<stru_单票付款信息>();
            string 提示 = "";
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                var entity = new stru_单票付款信息();
                decimal 待付款金额 = Convert.ToDecimal(r.Cells[GetString(1742)].Value.ToString());
                decimal 待付款额 = Convert.ToDecimal(r.Cells[GetString(1752)].Value.ToString());
                decimal 待优惠额 = Convert.ToDecimal(r.Cells[GetString(1382)].Value.ToString());
                提示 = string.Concat(new string[] { GetString(2286), (r.Index + 1).ToString(), GetString(2294), r.Cells[GetString(1666)].Value.ToString(), GetString(2310) });

                // Payment plus discount may not go past the row's outstanding amount in its sign's
                // direction. For example, with 100 outstanding, 80 + 30 = 110 is rejected, and
                // with −100 outstanding, −120 is rejected. A zero outstanding amount is never
                // checked.
                if ((待付款金额 > 0 && 待付款额 + 待优惠额 > 待付款金额) || (待付款金额 < 0 && 待付款额 + 待优惠额 < 待付款金额))
                {
                    ShowMessage(提示);
                    dgv_Main.Focus();
                    dgv_Main.CurrentCell = dgv_Main.Rows[r.Index].Cells[GetString(1752)];
                    dgv_Main.CurrentCell.Selected = true;
                    return;
                }
                // Rows with neither a payment nor a discount are left out of 票付款明细.
                if (待付款额 == 0 && 待优惠额 == 0) continue;

                entity.付款额 = 待付款额;
                entity.优惠额 = 待优惠额;
                entity.票ID = Convert.ToInt32(r.Cells[GetString(1644)].Value.ToString());
                list.Add(entity);
            }
            stru_付款信息.票付款明细 = list.ToArray();

            // CheckInput runs after stru_付款信息 is built, so returning here leaves that value
            // assigned while the dialog stays open.
            if (!CheckInput()) return;
            _IsPrint = chk_收付款后打印.Checked;
            // _IsPrint is already set, so choosing Cancel here keeps the dialog open but does not
            // undo it.
            if (ShowMessage(GetString(2342), GetString(2374), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
