/*
 * Loads and summarises query results on a form with two grids: a ticket grid (dgv_票) and an
 * all-details grid (dgv_全部明细). The MagicQuery search events route to RefreshData_Piao or
 * RefreshData_AllMingXi. Changing the selection in the ticket grid reloads the single-ticket
 * detail. Switching tabs refreshes the column list of the query helper that belongs to the
 * selected tab.
 */
using System;
using Frame;
using System.Windows.Forms;
using System.Data;
using Parameters;


namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
		#region 刷新数据
		/// <summary>
		/// 刷新全部明细
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RefreshData_AllMingXi()
		{
			// The condition from getCond_明细 is passed directly to GetRecieve_DS; a null DataSet
			// clears both the grid and the summary text.
			string cond = this.getCond_明细();
			db_Piao_In db_piao = new db_Piao_In();
			DataSet ds = db_piao.GetRecieve_DS(cond);
			if (ds != null)
			{
				this.dgv_全部明细.DataSource = ds.Tables[0];
				// Totals are summed from the grid after binding, so they match the rows shown.
				// Amount is formatted to two decimals; quantity shows up to four decimals, so 12.5
				// stays "12.5".
				this.txt_明细合计.Text = "共" + this.dgv_全部明细.RowCount + "行，金额：" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "金额").ToString("0.00")
						+ "，数量：" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量").ToString("0.####");
				// The second-unit quantity total is appended only when the global setting is
				// exactly the string "1".
				if(global_Set.Is_启用副单位 == "1")
				{
					this.txt_明细合计.Text = this.txt_明细合计.Text
							+ "，数量2：" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量2").ToString("0.####");
				}
			}
			else
			{
				this.dgv_全部明细.DataSource = null;
				this.txt_明细合计.Text = "";
			}

			string _str_条件_商品表 = "";
			// Embeds the detail date picker's begin and end dates formatted as yyMM, so March 2024
			// becomes "2403".
			_str_条件_商品表 = "and t.商品编码 in (" + this.dtp_明细._BeginDate.ToString("yyMM") + "第" + this.dtp_明细._EndDate.ToString("yyMM");
			this.dgvToolButton1.TheHeaderText = _str_条件_商品表;
			// Copies the summary just built, so the footer is empty when no data came back.
			this.dgvToolButton1.TheEndText = this.txt_明细合计.Text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btn_查询_明细_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 刷新单明细
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void dgv_票_SelectionChanged(object sender, System.EventArgs e)
		{
			this.RefreshData_MingXi();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void txt_品名_明细_TextChanged(object sender, System.EventArgs e)
		{
			this.txt_品名_明细.Text = this.txt_品名_明细.Text.Trim();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void txt_输入码_明细_TextChanged(object sender, System.EventArgs e)
		{
			this.txt_输入码_明细.Text = this.txt_输入码_明细.Text.Trim();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btn_查询_单_Click(object sender, System.EventArgs e)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btn_序列号_Click(object sender, System.EventArgs e)
		{
			// Does nothing when the grid is empty or has no current row, so the cell read below
			// always has a row.
			if(dgv_全部明细.RowCount < 1 || dgv_全部明细.CurrentRow == null){
				return;
			}
			Common.FrmD_QuerySerial frm = new Common.FrmD_QuerySerial();

			// Passes the current row's 序列号 cell text to the dialog, which is shown modally.
			frm._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();
			frm.ShowDialog();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Query_票_MagicQuery查询事件()
		{
			this.RefreshData_Piao();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Query_全部明细_MagicQuery查询事件()
		{
			this.RefreshData_AllMingXi();
		}
		#endregion
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tab_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			this.SetQueryHelperColumn(this.tp_明细);
		}

		/// <summary>
		/// 切换页签后, 重新取所选页签上查询条件控件 (MagicQuery) 可选的列.
		/// </summary>
		private void SetQueryHelperColumn(DevComponents.DotNetBar.TabItem tp_明细)
		{
			// Any tab other than the one passed in refreshes the ticket helper's columns.
			if (this.tab_Main.SelectedTab == tp_明细)
				this.Query_全部明细.refresh_Dgv所有列();
			else
				this.Query_票.refresh_Dgv所有列();
		}
    }
}
