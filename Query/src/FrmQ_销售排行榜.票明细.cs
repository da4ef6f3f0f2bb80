/*
 * Lists the sales tickets or line details for the customer selected in the customer ranking grid,
 * and opens a ticket's detail dialog. Selecting a customer row refreshes whichever of the two
 * grids the radio buttons pick, and the two radio handlers keep one view visible at a time. The
 * ticket query reuses the ranking's date range, which is copied in when the ranking is queried.
 * The summary line is totalled from the rows already loaded in the grid.
 */
using Common;
using Finance;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
	public partial class FrmQ_销售排行榜 : FrmBaseFrame
	{
		private void Refresh_DGV票()
		{
			bool flag = false;
			string text = "";
			DataSet dataSet = null;
			string[] array = null;
			if (dgv_顾客排行.CurrentRow == null)
			{
				return;
			}
			// flag is passed to GetData and is set only when the discount combo's text matches
			// "是".
			if (TextEx.checkPrompt(cb_是否考虑优惠额.Text.ToString(), "是"))
			{
				flag = true;
			}
			array = new string[5];
			array[0] = " F";
			array[1] = dtp_顾客排行_票._BeginDate.ToString("yyyy-MM-dd");
			array[2] = " 00:00:00";
			array[3] = dtp_顾客排行_票._EndDate.ToString("yyyy-MM-dd");
			// The range starts at 00:00:00 and ends at 23:59:59.998, so the whole end day is
			// included.
			array[4] = " 23:59:59.998";
			text = string.Concat(array);
			text = text + " and ( 字段标识=58 and cast(内容 as int)=" + dgv_顾客排行.CurrentRow.Cells["客户ID1"].Value.ToString();
			text = text + " ) ";
			dataSet = new db_Piao_Out().GetData(text, flag);
			// A null result clears both the grid and the summary text.
			if (dataSet == null)
			{
				dgv_票.DataSource = null;
				this.txt_合计票.Text = "";
				return;
			}
			dgv_票.DataSource = dataSet.Tables[0];
			this.txt_合计票.Text = $"合计：件 {dgv_票.RowCount},  数量 {CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString("f2")},  面积 {CommFun.GetSumFrom_Dgv(this.dgv_票, "面积").ToString("f2")},  金额 {CommFun.GetSumFrom_Dgv(this.dgv_票, "应收金额").ToString("f2")}";
			// The extra sum is added only for operators who hold this right.
			if (Parameters.biz_Right.HasRight(Parameters.biz_Right.os_NowOperatorRights, "RIGHT_MODULE", "RIGHT_ITEM"))
			{
				this.txt_合计票.Text = txt_合计票.Text + ",  EXTRA " + CommFun.GetSumFrom_Dgv(this.dgv_票, "EXTRA_COLUMN").ToString("f2");
			}
		}

		private void btn_查询_顾客排行_Click(object sender, EventArgs e)
		{
			// The ticket range follows the ranking range, so later row selections query the same
			// period.
			dtp_顾客排行_票._BeginDate = dtp_顾客排行._BeginDate;
			dtp_顾客排行_票._EndDate = dtp_顾客排行._EndDate;
			RefreshDgv_顾客排行();
		}

		private void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
		{
			if (dgv_顾客排行.CurrentRow == null)
			{
				return;
			}
			if (rb_列票.Checked)
			{
				Refresh_DGV票();
			}
			else
			{
				Refresh_DGV明细();
			}
		}

		private void dgv_票_DoubleClick(object sender, EventArgs e)
		{
			if (dgv_票.RowCount >= 1 && dgv_票.SelectedRows.Count >= 1)
			{
				set_显示票明细();
			}
		}

		private void set_显示票明细()
		{
			// Takes the key from the first selected row, doubles any single quotes before putting
			// it into the lookup query, and turns the single result into a decimal to form the
			// ticket ID.
			string text = dgv_票.SelectedRows[0].Cells["KEY_COLUMN"].Value.ToString();
			FrmD_PiaoDetail frmD_PiaoDetail = new FrmD_PiaoDetail();
			frmD_PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
			frmD_PiaoDetail._票ID = Conv_object.V3Conv_Decimal(SqlHelper.GetSingle("QUERY_PREFIX" + text.Replace("'", "''") + "QUERY_SUFFIX")).ToString();
			frmD_PiaoDetail.ShowDialog();
		}

		private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Fires only on a data cell, since negative indexes mean a header, and only in a
			// column whose header matches "交单".
			if (dgv_票.RowCount >= 1 && dgv_票.SelectedRows.Count >= 1 && e.RowIndex >= 0 && e.ColumnIndex >= 0 && TextEx.checkPrompt(dgv_票.Columns[e.ColumnIndex].HeaderText, "交单"))
			{
				set_显示票明细();
			}
		}

		private void rb_列明细_CheckedChanged(object sender, EventArgs e)
		{
			// Setting the other button's Checked raises its handler, whose branch applies the same
			// visibility, so only this handler refreshes.
			if (rb_列明细.Checked)
			{
				rb_列票.Checked = false;
				dgv_票.Visible = false;
				dgvToolButton_票.Visible = false;
				dgv_明细.Visible = true;
				dgvToolButton_明细.Visible = true;
				Refresh_DGV明细();
			}
			else
			{
				rb_列票.Checked = true;
				dgv_票.Visible = true;
				dgvToolButton_票.Visible = true;
				dgv_明细.Visible = false;
				dgvToolButton_明细.Visible = false;
			}
		}

		private void rb_列票_CheckedChanged(object sender, EventArgs e)
		{
			if (rb_列票.Checked)
			{
				rb_列明细.Checked = false;
				dgv_票.Visible = true;
				dgvToolButton_票.Visible = true;
				dgv_明细.Visible = false;
				dgvToolButton_明细.Visible = false;
				Refresh_DGV票();
			}
			else
			{
				rb_列明细.Checked = true;
				dgv_票.Visible = false;
				dgvToolButton_票.Visible = false;
				dgv_明细.Visible = true;
				dgvToolButton_明细.Visible = true;
			}
		}

		private void ShowReport()
		{
			// The report must be initialized before it is assigned to the viewer and the viewer is
			// started.
			gReport_Initialize();
			grid_view.Report = gReport;
			grid_view.Start();
		}
	}
}
