/*
 * Lists a supplier's purchase bills and lets the user pay either the supplier's opening debt or a
 * chosen set of bills. Load stops after a message if _oSupplier is null. Otherwise it sets the
 * captions, sets the date range to the last month, then fills the bill grid and the four
 * opening-balance boxes. Both pay handlers follow the same path: a payment dialog, then a CaiWu
 * save transaction, then a reload of what changed. After that they set _Is_已经收款 and either print
 * the payment record by its returned ID or show a message. The grid's chk column supplies the bill
 * IDs that the bill payment sums and hands to its dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
namespace Finance
{
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The filter combo's index is set before RefreshPiaoData runs, because that method calls
        /// ToString on cb_出库方式.SelectedItem.
        /// </summary>
        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            if (_oSupplier == null)
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(5204));
                return;
            }
            dgvToolButton2.Text = Frame.ADO.LocalAL.GetLan(5222);
            this.lb_Caption.Text = Frame.ADO.LocalAL.GetLan(5242) + _oSupplier.名称 + Frame.ADO.LocalAL.GetLan(5256);
            dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            dtp_日期._EndDate = DateTime.Now;
            cb_出库方式.SelectedIndex=(0);
            RefreshPiaoData();
            Refresh_期初应收();
        }

        /// <summary>
        /// Reads the supplier again by ID and replaces _oSupplier, so the next opening payment
        /// starts from the stored balance. Amounts show two decimals, so 1234.5 appears as
        /// "1234.50".
        /// </summary>
        private void Refresh_期初应收()
        {
            _oSupplier = Parameters.biz_Supplier.Query_oByID(_oSupplier.供应商ID.ToString());
            this.txt_期初欠款额.Text = _oSupplier.期初欠款额.ToString("0.00");
            this.txt_期初已付额.Text = _oSupplier.期初已付额.ToString("0.00");
            this.txt_期初应付额.Text = _oSupplier.期初应付额.ToString("0.00");
            this.txt_期初优惠额.Text = _oSupplier.期初优惠额.ToString("0.00");
        }

        /// <summary>
        /// The default amount is the opening debt held in _oSupplier, and a debt of zero or less
        /// stops with a message. Cancelling either the payment dialog or the confirmation box
        /// returns before anything is saved.
        /// </summary>
        private void btn_对期初付款_Click(object sender, EventArgs e)
        {
            decimal JinE = this._oSupplier.期初欠款额;
            if (JinE <= 0)
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(5266));
                return;
            }
            FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(Parameters.enumFinanceRec._期初付款, this._oSupplier, null, JinE);
            frm._日期 = DateTime.Now.Date;
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            if (MessageBox.Show(Frame.ADO.LocalAL.GetLan(5312), Frame.ADO.LocalAL.GetLan(2374), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            Parameters.stru_付款返回 retM = Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款(frm._stru_返回参数);
            // A non-blank message from the save is treated as failure, so the refresh, the flag
            // and the print are all skipped.
            if (retM.strMsg.Trim() != "")
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(5352));
                return;
            }
            MessageBox.Show(Frame.ADO.LocalAL.GetLan(280) + frm._stru_返回参数.金额.ToString("0.00").ToString(), Frame.ADO.LocalAL.GetLan(268));
            MessageBox.Show(Frame.ADO.LocalAL.GetLan(280) + frm._stru_返回参数.金额.ToString("0.00").ToString(), Frame.ADO.LocalAL.GetLan(5364));
            Refresh_期初应收();
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(retM.Int_付款记录ID.ToString()), printType.直接打印);
            }
            else
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(5376));
            }
        }

        /// <summary>
        /// Returns the 票ID values of ticked rows joined by commas. It returns "" when the grid is
        /// empty or nothing is ticked. Empty check cells are set to 0 along the way, so every row
        /// ends with a value.
        /// </summary>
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
                // Only a ticked cell counts: 1, or true as Mono's check-box cell commits a click.
                if (!CommonBiz.is勾选(dgv_PayFor.Rows[i].Cells["chk"].Value)) continue;
                IDs = IDs + dgv_PayFor.Rows[i].Cells["票ID"].Value.ToString() + ",";
            }
            if (IDs.Trim() == "") return "";
            // This drops the trailing separator, so invoice IDs 12 and 15 give "12,15" rather than
            // "12,15,".
            return IDs.Substring(0, (IDs.Length - 1));
        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }

        private void RefreshPiaoData()
        {
            // The supplier's purchase bills; unless all are asked for, only those still owing.
            string sql = "供应商ID=" + _oSupplier.供应商ID.ToString();
            if (!chk_显示完全付款的票.Checked)
            {
                sql += " and 欠款额<>0";
            }
            // The date range applies only while chk_日期 is ticked, and its bounds come from the
            // picker's string properties.
            if (chk_日期.Checked)
            {
                sql += " and 日期 between '" + dtp_日期._strBeginDate + "' and '" + dtp_日期._strEndDate + "' ";
            }
            // "全部" adds no 入库方式 condition. Any quote in a value is doubled, so O'K is sent as
            // O''K.
            if (cb_出库方式.SelectedItem.ToString() != "全部")
            {
                sql += " and 入库方式='" + cb_出库方式.SelectedItem.ToString().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(txt_票号.Text))
            {
                sql += " and 票号='" + txt_票号.Text.Trim().Replace("'", "''") + "'";
            }
            // Bills come ordered by date and then by 入库票ID.
            DataSet ds = new Parameters.db_Piao_In().SelectByCond(sql + " order by 日期, 入库票ID");
            // When rows come back, the grid is bound and the summary line shows the row count and
            // the sums of 入库金额, 付款额, 优惠额 and 欠款额. Any other result clears both the grid and the
            // summary.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_PayFor.DataSource = ds.Tables[0];
                txt_合计PayFor.Text = "欠票数:" + dgv_PayFor.RowCount.ToString() + " 总额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_PayFor, "入库金额").ToString()
                    + " 已付:" + Frame.CommFun.GetSumFrom_Dgv(dgv_PayFor, "付款额").ToString()
                    + " 优惠:" + Frame.CommFun.GetSumFrom_Dgv(dgv_PayFor, "优惠额").ToString()
                    + " 欠款额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_PayFor, "欠款额").ToString();
                return;
            }
            dgv_PayFor.DataSource = null;
            txt_合计PayFor.Text = "";
        }

        /// <summary>
        /// Pays the ticked bills. The dialog's total is the sum of 欠款额 over the bills read back by
        /// ID, so bills owing 100 and 50.5 give 150.5. If that query returns null, the total stays
        /// 0 and the dialog still opens.
        /// </summary>
        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            Parameters.os_Piao_In GetParaM;
            decimal Hjjine = 0;
            if (dgv_PayFor.RowCount < 1) return;
            string IDs=  GetSelectPiaoID();
            if (IDs.Trim() == "")
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(4584));
                return;
            }
            GetParaM = Parameters.biz_Piao_In.Query_osByCond("入库票ID in (" + IDs + ")");
            if (GetParaM != null)
            {
                Parameters.o_Piao_In[] model = GetParaM.objs;
                for (int i = 0; i < model.Length; i++)
                {
                    Parameters.o_Piao_In m = model[i];
                    Hjjine = Hjjine + m.欠款额;
                }
            }
            FrmD_SupplierPay frm = new FrmD_SupplierPay();
            frm._JinE_总应付金额 = Hjjine;
            frm._oSupplier = this._oSupplier;
            frm._strPiaoIDs = GetSelectPiaoID();
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            Parameters.stru_付款返回 retM = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(frm.stru_付款信息);
            // Here the returned message is shown, followed by a localized text, and the method
            // stops before any reload.
            if (retM.strMsg != "")
            {
                MessageBox.Show(retM.strMsg + Frame.ADO.LocalAL.GetLan(5514));
                return;
            }
            MessageBox.Show(Frame.ADO.LocalAL.GetLan(280) + frm.stru_付款信息.金额.ToString("0.00").ToString(), Frame.ADO.LocalAL.GetLan(268));
            MessageBox.Show(Frame.ADO.LocalAL.GetLan(280) + frm.stru_付款信息.金额.ToString("0.00").ToString(), Frame.ADO.LocalAL.GetLan(5364));
            // The reload drops bills that are now fully paid, unless chk_显示完全付款的票 is ticked.
            RefreshPiaoData();
            _Is_已经收款 = true;
            if (frm._IsPrint)
            {
                ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(retM.Int_付款记录ID.ToString()), printType.直接打印);
            }
            else
            {
                MessageBox.Show(Frame.ADO.LocalAL.GetLan(5376));
            }
        }

        /// <summary>
        /// Only the picker's enabled state changes here. RefreshPiaoData decides on the date filter
        /// from chk_日期 itself.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owner window is shown again when this one closes; embedded in 顾客收款/供应商付款, its
            // container hides, which hands the window back to the host's list (panel_编辑窗口容器_VisibleChanged).
            if (this.Owner != null) this.Owner.Show();
            if (this.Parent != null) this.Parent.Visible = false;
        }

        /// <summary>
        /// Works on the first selected row, not on the ticked ones, and opens that bill as a
        /// purchase bill. Nothing happens when the grid is empty or no row is selected.
        /// </summary>
        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1) return;
            if (dgv_PayFor.SelectedRows.Count < 1) return;
            // The ID is read from the 票ID column, the same column GetSelectPiaoID uses for
            // payments.
            string ID = dgv_PayFor.SelectedRows[0].Cells["票ID"].Value.ToString();
            FrmD_PiaoDetail frm=new FrmD_PiaoDetail();
            frm._票类型=FrmD_PiaoDetail.PiaoType.采购票;
            frm._票ID = ID;
            frm.ShowDialog();
        }
    }
}
