/*
 * Shows the fully converted purchase orders in a modal dialog, filtered by the chosen supplier if
 * one is loaded, then reloads all three order lists.
 */
using System;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
	{
		private void btn_已全部转化的订单_Click(object sender, EventArgs e)
		{
			FrmD_已全部转化的采购订单 frm;
			frm = new FrmD_已全部转化的采购订单();
			if (txt_供应商.加载数据() != "")
			{
				frm._oSupplier = (o_Supplier)txt_供应商.获得加载值();
			}
			frm.ShowDialog();
			// ShowDialog blocks, so these refreshes run only after the dialog closes.
			refresh_List草稿();
			refresh_List已审核();
			refresh_List已完成();
		}
	}
}
