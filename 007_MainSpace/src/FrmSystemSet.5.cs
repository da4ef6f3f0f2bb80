using System;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace MainSpace
{
	public partial class FrmSystemSet : FrmBaseFrame
	{
		private void chk_启用条码包含功能_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chk_启用条码包含功能.Checked && this.chk_启用条码识别部分匹配.Checked)
			{
				MessageBox.Show("");
				// Unchecking re-raises this handler, but the condition then fails, so it does not
				// loop.
				this.chk_启用条码包含功能.Checked = false;
			}
		}

		private void btn_忙状态清除_Click(object sender, EventArgs e)
		{
			Frm_票忙状态列表 form = new Frm_票忙状态列表();
			// Modal: the settings window stays blocked until the list is closed.
			form.ShowDialog();
		}

		private void cb_四舍五入规则_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 means no rounding rule, which hides the label and the target list. Any other
			// index shows both.
			if (this.cb_四舍五入规则.SelectedIndex != 0)
			{
				this.label42.Visible = (this.cb_四舍五入到.Visible = true);
			}
			else
			{
				DevComponents.DotNetBar.Controls.ComboBoxEx obj = this.cb_四舍五入到;
				bool visible = false;
				this.label42.Visible = visible;
				obj.Visible = visible;
			}
		}

		private void chk_有效期_CheckedChanged(object sender, EventArgs e)
		{
			// The near-expiry day count follows the expiry checkbox.
			this.txt_商品近效期.Enabled = this.chk_有效期.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
