using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finace.BaseObject;
using Common;
namespace Finance
{
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
        }

        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            // Load stops here without a supplier, because every later step reads _oSupplier.
            if (_oSupplier == null)
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5204));
                return;
            }
            dgvToolButton2.Text = Frame.ADO.LocalAL.GetLan(5222);
            this.lb_Caption.Text = Frame.ADO.LocalAL.GetLan(5242) + _oSupplier + Frame.ADO.LocalAL.GetLan(5256);
            dgv_PayFor.DisableDataError();
            // The default range runs from one month ago to now.
            dtp_日期.StartTime = DateTime.Now.AddMonths(-1);
            dtp_日期.EndTime = DateTime.Now;
            cb_出库方式.SelectedIndex=(0);
            RefreshPiaoData();
            Refresh_期初应收();
        }

        private void Refresh_期初应收()
        {
            // The supplier is reloaded from the database and replaces _oSupplier, so the opening
            // balances shown include any payment just recorded.
            _oSupplier = (Parameters.o_Supplier)ADO.db_Supplier.GetModelBySQL(_oSupplier.SupplierID.ToString());
            this.txt_期初欠款额.Text = _oSupplier.YFKE.ToString("0.00");
            this.txt_期初已付额.Text = _oSupplier.YF_YFJE.ToString("0.00");
            this.txt_期初应付额.Text = _oSupplier.GetYinFuKuan().ToString("0.00");
            this.txt_期初优惠额.Text = _oSupplier.YSZKJE.ToString("0.00");
        }

        private void btn_对期初付款_Click(object sender, EventArgs e)
        {
            decimal JinE = this._oSupplier.YFKE;
            // Only a positive opening debt can be paid. Zero or negative stops here.
            if (JinE <= 0)
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5266));
                return;
            }
            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(Parameters.enumFinanceRec._期初付款, this._oSupplier, null, JinE);
            frm._日期 = DateTime.Now.Date;
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            if (MessageBox.Show(Frame.ADO.LocalAL.GetLan(5312), Frame.ADO.LocalAL.GetLan(2374), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            Parameters.stru_付款返回 retM = Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款(frm._stru_返回参数);
            // A non-empty message means the payment failed, so nothing is refreshed or printed.
            if (retM.strMsg.Trim() != "")
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5352));
                return;
            }
            Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(268), Frame.ADO.LocalAL.GetLan(280) + frm._stru_返回参数.金额.ToString("0.00").ToString());
            Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5364), Frame.ADO.LocalAL.GetLan(280) + frm._stru_返回参数.金额.ToString("0.00").ToString());
            Refresh_期初应收();
            // This is only set after a payment succeeds.
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                CPublic.PrintList.GetReadOthePrintofRecod(retM.Int_付款记录ID.ToString(), printType._正常);
            }
            else
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5376));
            }
        }

        private string GetSelectPiaoID()
        {
            if (dgv_PayFor.RowCount < 1) return "";
            string IDs = "";
            for (int i = 0; i < dgv_PayFor.RowCount; i++)
            {
                if (dgv_PayFor.Rows[i].Cells["chk"].Value == null)
                {
                    dgv_PayFor.Rows[i].Cells["chk"].Value = 0;
                }
                // Empty check cells are set to 0 first so that int.Parse gets a value. Only a
                // value of exactly 1 counts as selected.
                if (int.Parse(dgv_PayFor.Rows[i].Cells["chk"].Value.ToString()) != 1) continue;
                IDs = IDs + dgv_PayFor.Rows[i].Cells["票ID"].Value.ToString() + "△";
            }
            if (IDs.Trim() == "") return "";
            // This drops the trailing separator, so invoice IDs 12 and 15 give "12△15" rather than
            // "12△15△".
            return IDs.Substring(0, (IDs.Length - 1));
        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }

        private void RefreshPiaoData()
        {
            string sql = "";
            sql = "and b.SaleID=" + _oSupplier.SupplierID.ToString();
            if (chk_日期.Checked)
            {
                // Only the date part is used, so the range covers whole days from start to end.
                sql += " and b.OffDate between '" + dtp_日期.StartTime.ToString("yyyy-MM-dd") + "' and '" + dtp_日期.EndTime.ToString("yyyy-MM-dd") + "' ";
            }
            // "全部" means no dispatch-method filter is applied.
            if (cb_出库方式.SelectedItem.ToString() != "全部")
            {
                // Single quotes are doubled so the value stays inside its SQL string literal.
                sql += " and b.OffWay='" + cb_出库方式.SelectedItem.ToString().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(txt_票号.Text))
            {
                sql += " and b.Number='" + txt_票号.Text.Trim().Replace("'", "''") + "'";
            }
            DataSet ds = (DataSet)new Parameters.db_YingSF_rec().HeBingPiao_RecodMX(_oSupplier.SupplierID.ToString(), chk_显示完全付款的票.Checked, sql);
            // When there are no rows, the grid and totals are cleared instead of keeping the
            // previous results.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_PayFor.DataSource = ds.Tables[0];
                txt_合计PayFor.Text = "欠票数:" + dgv_PayFor.RowCount.ToString() + " 总额:" + dgv_PayFor.SummaryCellSum("总额", "").ToString()
                    + " 已付:" + dgv_PayFor.SummaryCellSum("已付", "").ToString()
                    + " 优惠:" + dgv_PayFor.SummaryCellSum("优惠", "").ToString()
                    + " 欠款额:" + dgv_PayFor.SummaryCellSum("欠额", "").ToString();
                return;
            }
            dgv_PayFor.DataSource = null;
            txt_合计PayFor.Text = "";
        }

        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            Parameters.os_Piao_In GetParaM;
            decimal Hjjine = 0;
            if (dgv_PayFor.RowCount < 1) return;
            string IDs=  GetSelectPiaoID();
            if (IDs.Trim() == "")
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(4584));
                return;
            }
            GetParaM = (Parameters.os_Piao_In)new Parameters.o_Piao_In().GetModelsBySQL("select *from o_Piao_In where ofenterid in (" + IDs + ")" );
            if (GetParaM != null)
            {
                Parameters.o_Piao_In[] model = GetParaM.objs;
                for (int i = 0; i < model.Length; i++)
                {
                    Parameters.o_Piao_In m = model[i];
                    // The amount offered to the dialog is the sum of the selected invoices'
                    // outstanding debt. For example, 100.00 and 250.50 give 350.50.
                    Hjjine = Hjjine + m.QianKuanJinE;
                }
            }
            FrmD_SupplierPay frm = new FrmD_SupplierPay();
            frm._JinE_总应付金额 = Hjjine;
            frm._oSupplier = this._oSupplier;
            frm._strPiaoIDs = GetSelectPiaoID();
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            Parameters.stru_付款返回 retM = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(frm.stru_付款信息);
            if (retM.strMsg != "")
            {
                Frame.MessageShowDialog.MyMessageBox.Show(retM.strMsg + Frame.ADO.LocalAL.GetLan(5514));
                return;
            }
            Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(268), Frame.ADO.LocalAL.GetLan(280) + frm.stru_付款信息.金额.ToString("0.00").ToString());
            Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5364), Frame.ADO.LocalAL.GetLan(280) + frm.stru_付款信息.金额.ToString("0.00").ToString());
            // The grid is reloaded so that paid invoices show their new paid and outstanding
            // amounts.
            RefreshPiaoData();
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                CPublic.PrintList.GetReadOthePrintofRecod(retM.Int_付款记录ID.ToString(), printType._正常);
            }
            else
            {
                Frame.MessageShowDialog.MyMessageBox.Show(Frame.ADO.LocalAL.GetLan(5376));
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker can only be used while the date filter is checked.
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parent menu form is notified only when this form is hosted inside one.
            if (ParentForm != null)
            {
                ((Frame.FrmBaseMenu)ParentForm).ReginLoadForm(false);
            }
        }

        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1) return;
            // Details need a selected row, and only the first selected row is opened.
            if (dgv_PayFor.SelectedRows.Count < 1) return;
            string ID = dgv_PayFor.SelectedRows[0].Cells["票ID"].Value.ToString();
            FrmD_PiaoDetail frm=new FrmD_PiaoDetail();
            frm._票类型=FrmD_PiaoDetail.PiaoType.采购票;
            frm._票ID = ID;
            frm.ShowDialog();
        }
    }
}
