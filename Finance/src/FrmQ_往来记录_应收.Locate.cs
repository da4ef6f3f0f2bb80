/*
 * A write-only property moves the grid's current cell to the row whose payment record ID equals
 * the assigned value, and the form's components are released on disposal.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Microsoft.VisualBasic.CompilerServices;

namespace Finance
{
	public partial class FrmQ_往来记录_应收 : FrmBaseFrame
	{
		private int 定位
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				int i_付款记录ID = default(int);
				foreach (DataGridViewRow f in this.dgv_往来.Rows)
				{
					// Rows with a null or empty ID are skipped before integer conversion.
					object cellValue = f.Cells["付款记录ID"].Value;
					if (cellValue == null)
					{
						continue;
					}
					if (Conversions.ToString(cellValue) == "")
					{
						continue;
					}
					i_付款记录ID = Conversions.ToInteger(cellValue);
					if (i_付款记录ID != value)
					{
						continue;
					}
					// The loop does not stop here, so if several rows match, the last one ends up
					// selected.
					this.dgv_往来.CurrentCell = f.Cells["日期"];
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
