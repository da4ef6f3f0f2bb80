/*
 * Runs a barcode payment: on load a merchant order number is generated, and the pay button
 * validates the amount, calls API_WxPay with credentials from Frm_Main, and shows the outcome.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace WxZhiFu
{
	public partial class Frm_微信支付 : Form
	{
		public Frm_微信支付()
		{
			InitializeComponent();

		}

		private void Frm_微信支付_Load(object sender, EventArgs e)
		{
			// Reuses the generator handler so the order field is filled before the first payment.
			btn_生成商户订单号_Click(btn_生成商户订单号, EventArgs.Empty);
		}

		private void btn_支付_Click(object sender, EventArgs e)
		{
            API_WxPay apiRefund = new API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);
			string 支付码 = txt_支付码.Text;
			decimal 付款金额;
			if (!decimal.TryParse(txt_付款金额.Text, out 付款金额))
			{
				MessageBox.Show("请输入正确的付款金额。");
				txt_付款金额.Focus();
				return;
			}
			string 商户订单号 = txt_商户订单号.Text;
            string xml字符串, 发生错误 = "";

			// On success, the ref string, not the returned text, fills the WeChat order box.
			xml字符串 = apiRefund.Run(付款金额,支付码,商户订单号,商户订单号,ref 发生错误);
			if (xml字符串.Contains("支付成功"))
			{
				txt_微信单号.Text = 发生错误;
			}
			else
			{
				txt_微信单号.Text = "";
				MessageBox.Show(xml字符串);
			}
		}

		private void btn_生成商户订单号_Click(object sender, EventArgs e)
		{
			// The date as yyyyMMdd is followed by an unpadded random number from 1 to 9999, so the
			// length varies.
			txt_商户订单号.Text = DateTime.Now.ToString("yyyyMMdd") + new Random().Next(1, 10000);
		}
	}
}
