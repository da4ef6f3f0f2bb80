/*
 * Drives the supplier-ranking tab of the purchase ranking form. A query button loads a grid of
 * ranked suppliers for a date range. Selecting a supplier loads either its tickets or its detail
 * records into one of two lower grids, and a pair of radio buttons chooses which. Both lower
 * queries filter by the selected 供应商ID and by the date range in dtp_供应商排行_票, and both write their
 * totals into the shared txt_合计票 box. The fields _str_供应商ID_票 and _str_供应商ID_明细 record which
 * supplier each lower grid last loaded, so switching views re-queries only when the selection has
 * changed.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Finance;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;
namespace Query
{
	public partial class FrmQ_采购排行榜 : FrmBaseFrame
	{
		private void Refresh_供应商排行()
		{
			// The filter comes from getCond_供应商排行. A null result clears the grid and its summary,
			// so stale rows are not left behind.
			DataSet dataSet = (DataSet)COSystem.InvokeCO(new db_Supplier(), this.getCond_供应商排行());
			if (dataSet != null)
			{
				this.dgv_供应商排行.DataSource = dataSet.Tables[0];
				// The summary shows the row count and the sums of 采购_在途量 and 应付_未结账款. Each sum is
				// formatted with N0, so 12345.6 becomes 12,346: grouped digits and no decimals.
				this.txt_供应商排行.Text = " 本表共统计出:" + this.dgv_供应商排行.Rows.Count.ToString() + "笔," + CommFun.GetSumFrom_Dgv(this.dgv_供应商排行, "采购_在途量").ToString("N0") + "公斤," + CommFun.GetSumFrom_Dgv(this.dgv_供应商排行, "应付_未结账款").ToString("N0");
			}
			else
			{
				this.dgv_供应商排行.DataSource = null;
				this.txt_供应商排行.Text = "";
			}
		}

		private void Refresh_DGV明细()
		{
			// With no supplier selected, nothing is queried and the previous detail rows stay in
			// place.
			if (this.dgv_供应商排行.CurrentRow != null)
			{
				string[] array = new string[5];
				// Only the day part of each date is kept. The lower bound is inclusive and the
				// upper bound is exclusive, so rows dated on _EndDate itself are left out.
				array[0] = " and (票日期 >= '";
				array[1] = this.dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd");
				array[2] = "' and 票日期<'";
				array[3] = this.dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd");
				array[4] = "')";
				string text = string.Concat(array);
				text = text.AddSpcSgn("供应商ID = ", this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString());
				text = text.AddWhere("");
				DataSet dataSet = (DataSet)COSystem.InvokeCO(new db_YingSF_rec(), text);
				if (dataSet != null)
				{
					this.dgv_明细.DataSource = dataSet.Tables[0];
					// txt_合计票 is shared with the ticket view, so whichever lower grid loaded last
					// owns the summary text.
					this.txt_合计票.Text = " 本表共统计出:" + this.dgv_明细.Rows.Count.ToString() + "笔," + CommFun.GetSumFrom_Dgv(this.dgv_明细, "数量").ToString("N0") + "公斤," + CommFun.GetSumFrom_Dgv(this.dgv_明细, "采购_在库量").ToString("N0") + "公斤";
				}
				else
				{
					this.dgv_明细.DataSource = null;
					this.txt_合计票.Text = "";
				}
			}
		}

		private void Refresh_DGV票()
		{
			if (this.dgv_供应商排行.CurrentRow == null)
			{
				return;
			}
			string[] array = new string[5];
			array[0] = " and (票日期 >= '";
			array[1] = this.dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd");
			array[2] = "' and 票日期<'";
			array[3] = this.dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd");
			array[4] = "')";
			string text2 = string.Concat(array);
			text2 = text2.AddSpcSgn("供应商ID = ", this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString());
			text2 = text2.AddWhere("");
			// Unlike the detail query, this call passes only the condition string and expects an
			// os_Piao_In whose objs array is bound directly. An empty array is handled the same
			// way as no result.
			os_Piao_In os_Piao_In = (os_Piao_In)COSystem.InvokeCO(text2);
			if (os_Piao_In != null && os_Piao_In.objs != null && os_Piao_In.objs.Length > 0)
			{
				this.dgv_票.DataSource = os_Piao_In.objs;
				this.txt_合计票.Text = " 本表共统计出:" + this.dgv_票.Rows.Count.ToString() + "笔," + CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString("N0") + "公斤," + CommFun.GetSumFrom_Dgv(this.dgv_票, "金额").ToString("N0") + "元," + CommFun.GetSumFrom_Dgv(this.dgv_票, "现金支出").ToString("N0") + "元";
			}
			else
			{
				this.dgv_票.DataSource = null;
				this.txt_合计票.Text = "";
			}
		}

		private void btn_查询_供应商排行_Click(object sender, EventArgs e)
		{
			// The lower grids read their range from dtp_供应商排行_票, so it is copied from the ranking
			// range before any reload.
			this.dtp_供应商排行_票._BeginDate = this.dtp_供应商排行._BeginDate;
			this.dtp_供应商排行_票._EndDate = this.dtp_供应商排行._EndDate;
			this.Refresh_供应商排行();
			// These are cleared after the refresh. Any ID recorded while the grid rebinds is
			// therefore dropped, and the next view switch re-queries.
			this._str_供应商ID_票 = (this._str_供应商ID_明细 = "");
		}

		private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
		{
			if (this.dgv_供应商排行.CurrentRow != null)
			{
				// Only the visible lower grid is reloaded. The other grid keeps its old supplier
				// until its radio button is chosen.
				if (this.rb_列票.Checked)
				{
					this._str_供应商ID_票 = this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
					this.Refresh_DGV票();
				}
				else
				{
					this._str_供应商ID_明细 = this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
					this.Refresh_DGV明细();
				}
			}
		}

		private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (this.dgv_票.Rows.Count < 1)
			{
				return;
			}
			if (this.dgv_票.SelectedRows.Count < 1)
			{
				return;
			}
			// Header clicks give negative indices and are ignored. Only a click in the 票类型 column
			// opens the ticket.
			if (e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex < 0)
			{
				return;
			}
			if (this.dgv_票.Columns[e.ColumnIndex].Name == "票类型")
			{
				this.set_显示票明细();
			}
		}

		private void dgv_票_DoubleClick(object sender, EventArgs e)
		{
			if (this.dgv_票.Rows.Count < 1)
			{
				return;
			}
			if (this.dgv_票.SelectedRows.Count >= 1)
			{
				this.set_显示票明细();
			}
		}

		private void set_显示票明细()
		{
			// Uses the first selected row. int.Parse normalizes the ID, so "0042" is passed as
			// "42", and a non-numeric value throws FormatException.
			string piaoId = this.dgv_票.SelectedRows[0].Cells["票ID"].Value.ToString();
			FrmD_PiaoDetail frmD_PiaoDetail = new FrmD_PiaoDetail();
			frmD_PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
			frmD_PiaoDetail._票ID = int.Parse(piaoId).ToString();
			// Show is non-modal, so each call opens another window.
			frmD_PiaoDetail.Show();
		}

		private void rb_列票_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_列票.Checked)
			{
				this.rb_列明细.Checked = false;
				this.dgv_票.set(true);
				this.dgvToolButton_票.isToExcelAndPrint = true;
				this.dgv_明细.set(false);
				this.dgvToolButton_明细.isToExcelAndPrint = false;
				// The grid is reloaded only when the selected supplier differs from the cached
				// one. Otherwise only the summary is rebuilt, because txt_合计票 may still hold the
				// detail view's totals.
				if (this.dgv_供应商排行.CurrentRow != null && this._str_供应商ID_票 != this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
				{
					this.Refresh_DGV票();
					this._str_供应商ID_票 = this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
				}
				else
				{
					this.txt_合计票.Text = " 本表共统计出:" + this.dgv_票.Rows.Count.ToString() + "笔," + CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString("N0") + "公斤," + CommFun.GetSumFrom_Dgv(this.dgv_票, "金额").ToString("N0") + "元," + CommFun.GetSumFrom_Dgv(this.dgv_票, "现金支出").ToString("N0") + "元";
				}
			}
			else
			{
				// Keeps the two buttons opposite when this one is cleared. Setting rb_列明细 fires
				// that button's own handler.
				this.rb_列明细.Checked = true;
				this.dgv_票.set(false);
				this.dgvToolButton_票.isToExcelAndPrint = false;
				this.dgv_明细.set(true);
				this.dgvToolButton_明细.isToExcelAndPrint = true;
			}
		}

		private void rb_列明细_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_列明细.Checked)
			{
				this.rb_列票.Checked = false;
				this.dgv_票.set(false);
				this.dgvToolButton_票.isToExcelAndPrint = false;
				this.dgv_明细.set(true);
				this.dgvToolButton_明细.isToExcelAndPrint = true;
				// Same rule as the ticket view: query only for a new supplier, otherwise rebuild
				// the shared summary from the rows already loaded.
				if (this.dgv_供应商排行.CurrentRow != null && this._str_供应商ID_明细 != this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
				{
					this.Refresh_DGV明细();
					this._str_供应商ID_明细 = this.dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
				}
				else
				{
					this.txt_合计票.Text = " 本表共统计出:" + this.dgv_明细.Rows.Count.ToString() + "笔," + CommFun.GetSumFrom_Dgv(this.dgv_明细, "数量").ToString("N0") + "公斤," + CommFun.GetSumFrom_Dgv(this.dgv_明细, "采购_在库量").ToString("N0") + "公斤";
				}
			}
			else
			{
				this.rb_列票.Checked = true;
				this.dgv_票.set(true);
				this.dgvToolButton_票.isToExcelAndPrint = true;
				this.dgv_明细.set(false);
				this.dgvToolButton_明细.isToExcelAndPrint = true;
			}
		}
	}
}
