/*
 * Shows, for each visible payment row whose method mentions 积分, how many points the entered amount
 * equals, and disposes the dialog's components. Labels are hidden first and then re-shown row by
 * row, so the balance label stays visible if any row uses points.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Frame;

namespace Finance
{
	#region FrmD_销售_Pay
	public partial class FrmD_销售_Pay : FrmBaseDialog{

		private void change_积分显示(){
			this.lb_积分折现1.Visible = false;
			this.lb_积分余额.Visible = false;
			// The amount is divided by the global JiFen_ZheXian rate; for example, 100 entered
			// with a rate of 10 shows "(折积分：10.00)".
			if ( this.cb_收款方式1.Text.Contains("积分") ){
				this.lb_积分折现1.Visible = true;
				this.lb_积分余额.Visible = true;
				decimal deci_折积分1 = (DataType.strToDecimal(this.txt_收款1.Text) / Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian));
				this.lb_积分折现1.Text = ("(折积分：" + deci_折积分1.ToString("N") + (")"));
			}
			// Rows 2 and 3 are checked only while their panels are visible, so a hidden row's
			// label keeps its last state.
			if ( this.pl_2种付款.Visible ){
				this.lb_积分折现2.Visible = false;
				if ( this.cb_收款方式2.Text.Contains("积分") ){
					this.lb_积分折现2.Visible = true;
					this.lb_积分余额.Visible = true;
					decimal deci_折积分2 = (DataType.strToDecimal(this.txt_收款2.Text) / Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian));
					this.lb_积分折现2.Text = ("(折积分：" + deci_折积分2.ToString("N") + (")"));
				}
			}
			if ( this.pl_3种付款.Visible ){
				this.lb_积分折现3.Visible = false;
				if ( this.cb_收款方式3.Text.Contains("积分") ){
					this.lb_积分折现3.Visible = true;
					this.lb_积分余额.Visible = true;
					decimal deci_折积分3 = (DataType.strToDecimal(this.txt_收款3.Text) / Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian));
					this.lb_积分折现3.Text = ("(折积分：" + deci_折积分3.ToString("N") + (")"));
				}
			}
		}

		protected override void Dispose(bool disposing){
			// Designer components are released only on an explicit dispose; the base dialog then
			// cleans up.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	};
	#endregion
}
