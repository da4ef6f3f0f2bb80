/*
 * Drives the payment-method part of a shared payment dialog. It fills the method dropdown from
 * asset accounts chosen by whether a supplier or customer is set, and shows that party's prepaid
 * or pre-received balance when such a method is picked. It also disables the amount field for a
 * transfer-to-prepaid method. Key handlers move focus among method, amount and payer, skipping the
 * amount field while the discount box is visible. Refresh reads _oSupplier, _oCustomer, _recType
 * and _rule, so these must be set before it runs.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
	public partial class FrmD_公共付款对话框 : FrmBaseDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cb_付款方式.Text == "预付款" || this.cb_付款方式.Text == "预收款")
			{
				this.lb_显示预付款.Visible = true;
				this.txt_显示预付款.Visible = true;
				if (this._oCustomer != null)
				{
					// If both a customer and a supplier are set, the supplier's prepaid figure
					// overwrites this one because it is written second.
					this.txt_显示预付款.Text = this._oCustomer.预收款.ToString("n2");
				}
				if (this._oSupplier != null)
				{
					this.txt_显示预付款.Text = this._oSupplier.预付款.ToString("n2");
				}
			}
			else
			{
				this.lb_显示预付款.Visible = false;
				this.txt_显示预付款.Visible = false;
				this.txt_显示预付款.Text = "";
			}
			// Transfer-to-prepaid forces the amount to zero and relabels the debt label, but other
			// methods only re-enable the amount and do not restore that label.
			if (this.cb_付款方式.Text == "转到预付款")
			{
				this.txt_实际收付金额.Text = "0";
				this.lb_欠款金额.Text = "<b>预付款额</b>";
				this.txt_实际收付金额.Enabled = false;
				return;
			}
			this.txt_实际收付金额.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_银行设置_Click(object sender, EventArgs e)
		{
			if (!biz_Right.os_NowOperatorRights.HaveRight("系统配置.其他设置.资产账户设置", "资产账户设置"))
			{
				MessageBox.Show("您没有资产账户设置的权限");
				return;
			}
			// The chosen text is saved because rebinding the data source can change the selection,
			// and restoring it by text works only if that name is still listed.
			string str_付款方式 = this.cb_付款方式.Text;
			ItemsSetting.Frm_ZiChan frm_ZiChan = new ItemsSetting.Frm_ZiChan();
			frm_ZiChan.ShowDialog();
			this.Refresh_cb付款方式_and_欠款额();
			this.cb_付款方式.Text = str_付款方式;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.cb_付款方式.Text == "转到预付款")
			{
				// The amount field is disabled for this method, so Down or Enter jumps straight to
				// the payer.
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
				{
					this.txt_付款人.Select();
					this.txt_付款人.SelectAll();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txt_备注_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btn_Ok.PerformClick();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txt_实际收付金额_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.txt_输入优惠额.Visible)
			{
				return;
			}
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				this.txt_付款人.Select();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.cb_付款方式.Text == "转到预付款" && e.KeyCode == Keys.Up)
			{
				this.cb_付款方式.Select();
				return;
			}
			if (!this.txt_输入优惠额.Visible && e.KeyCode == Keys.Up)
			{
				this.txt_实际收付金额.Select();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && this.btn_优惠.Visible)
			{
				this.btn_优惠.PerformClick();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Refresh_cb付款方式_and_欠款额()
		{
			// Names are built as a quoted, comma-joined list; a supplier on a non-deposit record
			// gives '收银台','预付款'.
			string str_资产名称 = "'收银台'";
			if (this._oSupplier != null)
			{
				this.txt_收付款对象.Text = this._oSupplier.名称 + "[" + this._oSupplier.拼音码 + "]";
				if (this._oSupplier.期初欠款额 > 0m)
				{
					this.lb_以往欠款额.Text = "初始欠款额:<b>" + this._oSupplier.期初欠款额.ToString("n2") + "</b>元";
				}
				else
				{
					// A zero or negative opening debt hides the label instead of showing it.
					this.lb_以往欠款额.Visible = false;
				}
				if (this._recType != enumFinanceRec.订金付款)
				{
					str_资产名称 += ",'预付款'";
				}
			}
			if (this._oCustomer != null)
			{
				this.txt_收付款对象.Text = this._oCustomer.顾客名称 + "[" + this._oCustomer.条码 + "]";
				if (this._oCustomer.期初欠款额 > 0m)
				{
					this.lb_以往欠款额.Text = "初始欠款额:<b>" + this._oCustomer.期初欠款额.ToString("n2") + "</b>元";
				}
				else
				{
					this.lb_以往欠款额.Visible = false;
				}
				if (this._recType != enumFinanceRec.赊销还款)
				{
					str_资产名称 += ",'欠款'";
				}
			}
			this.cb_付款方式.DataSource = new db_Finance_ZiChan().SelectByCond_公共付款对话框(str_资产名称, this._rule.is允许欠款).Tables[0];
			this.cb_付款方式.DisplayMember = "名称";
			this.cb_付款方式.ValueMember = "编号";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dtp_日期_ValueChanged(object sender, EventArgs e)
		{
			// The picked date is copied to the text box as four-digit year, month and day.
			this.txt_收付款日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
		}
	}
}
