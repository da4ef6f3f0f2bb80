/*
 * Drives the detail and lookup actions of the payables ledger grid dgv_往来. Clicking the 明细 button
 * column opens one of two detail dialogs, chosen by the row's 记录类型. A column-header click resets
 * cell colours and fills 操作员_票 with ticket information fetched per 付款记录ID. The find button queries
 * the payment records linked to the current row's purchase ticket, then calls set_定位 to move the
 * grid's current cell onto the chosen payment row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.Runtime.CompilerServices;
namespace Finance
{
	/// <summary>
	/// 往来记录_应付.
	/// </summary>
	public partial class FrmQ_往来记录_应付:Frame.FrmBaseFrame
	{
        [MethodImpl(MethodImplOptions.NoInlining)]private void ShowWangLaiDetail(int rowIndex)
        {
            // The id passed on is the row's 入库票ID_票 when it is non-blank after trimming, and
            // otherwise the row's 付款记录ID.
            string 类型=Frame.DataType.string_from_obj(dgv_往来.Rows[rowIndex].Cells["记录类型"].Value);
            string id="";
            if(dgv_往来.Rows[rowIndex].Cells["入库票ID_票"].Value==null || dgv_往来.Rows[rowIndex].Cells["入库票ID_票"].Value.ToString().Trim()=="")
                id=dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            else id=dgv_往来.Rows[rowIndex].Cells["入库票ID_票"].Value.ToString();
            // 核销 and 期初 rows have no detail, so the method shows a message and stops before any
            // dialog opens.
            if(类型.Trim()=="核销" || 类型.Trim()=="期初")
            {
                MessageBox.Show(类型+"无详单可查看");
                return;
            }
            // For 付款 and 预付款 the id is treated as a payment record id; every other type opens the
            // purchase-ticket detail with the id as a ticket id.
            if(类型.Trim()=="付款" || 类型.Trim()=="预付款")
            {
                FrmD_YingSF_PiaoDetail detail=new FrmD_YingSF_PiaoDetail();
                detail._收款或付款="付款单";
                detail._付款记录ID=id;
                detail.ShowDialog();
            }
            else
            {
            FrmD_PiaoDetail detail=new FrmD_PiaoDetail();
                detail._票类型=FrmD_PiaoDetail.PiaoType.采购票;
                detail._票ID=id;
                detail.ShowDialog();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]private void dgv_往来_CellClick(object sender,DataGridViewCellEventArgs e)
        {
            // Index -1 comes from the header row or the row-header column, so clicks there never
            // open a detail.
            if(e.RowIndex>=0 && e.ColumnIndex>=0)
            {
                if(dgv_往来.Columns[e.ColumnIndex].Name=="btn_明细查询")
                    ShowWangLaiDetail(e.RowIndex);
          
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            db_YingSF_rec ysfrec=new db_YingSF_rec();
            for(int i=0;i<dgv_往来.Rows.Count;++i)
            {
                if (dgv_往来.Rows[i].Cells["入库票ID_票"].Value==null || dgv_往来.Rows[i].Cells["入库票ID_票"].Value.ToString().Trim()=="")
                {
                    // Clears the background of cells 3 through 7 (the ticket-side columns) on rows
                    // that have no ticket id; cells 9 through 17 below are handled the same way
                    // for rows without a payment id.
                    for (int j = 3; j < 8; ++j)
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.White;
                }

                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value==null || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim()=="")
                {
                    for (int j = 9; j < 18; ++j)
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.White;
                    // Rows without a payment id keep whatever 操作员_票 text they already had.
                    continue;
                }

                string id = dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();
                // 期初 rows are labelled directly, with no query.
                if (Frame.DataType.string_from_obj(dgv_往来.Rows[i].Cells["记录类型"].Value) == "期初")
                {
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = "期初";
                    continue;
                }

                // A count of 0 leaves 操作员_票 unchanged.
                int count = ysfrec.Select_Detail数目(id);
                // One linked detail shows its ticket number, as "票号:" plus the number; a count of
                // 3 shows "3张票".
                if (count == 1)
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = "票号:" + ysfrec.Select_In票号By付款记录ID(id);
                else if (count > 1)
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = count.ToString() + "张票";
            }

        }
		/// <summary>
		/// 查找当前付款记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]private void btn_查找当前票付款单_Click(object sender, EventArgs e)
        {
            // The search needs a current row with a non-empty ticket id; otherwise the click does
            // nothing.
            if (dgv_往来.CurrentRow == null) return;
            if (dgv_往来.CurrentRow.Cells["入库票ID_票"].Value == null) return;
            if (dgv_往来.CurrentRow.Cells["入库票ID_票"].Value.ToString() == "") return;
            {
                string 票ID = dgv_往来.CurrentRow.Cells["入库票ID_票"].Value.ToString();
                string 字母 = Frame.DataType.string_from_obj(dgv_往来.CurrentRow.Cells["记录类型"].Value);
                int 票号;
                // The query embeds the parsed integer rather than the raw cell text, so a ticket
                // id such as "A12" ends with the message instead of a query.
                if (!int.TryParse(票ID, out 票号)) { MessageBox.Show("无付款可定位"); return; }
                // Selects the payment records tied to this purchase ticket through 应收应付明细, ordered
                // by 付款记录ID.
                string filter = "SELECT * FROM 付款记录 WHERE 付款记录ID IN (SELECT 付款记录ID FROM 应收应付明细 WHERE 采购票ID = " + 票号 + ") ORDER BY 付款记录ID";
                os_YingSF_rec objs_temp = biz_YingSF_rec.Query_应收付记录(filter);
                if (objs_temp == null || objs_temp.objs == null) { MessageBox.Show("无付款可定位"); return; }

                if (objs_temp.objs.Length == 0)
                {
                    MessageBox.Show("无付款可定位");
                    return;
                }

                // A single match is located at once; with several, the chooser dialog picks one,
                // and cancelling leaves the grid selection as it was.
                if (objs_temp.objs.Length == 1)
                {
                    set_定位(objs_temp.objs[0].付款记录ID);
                }
                else
                {
                    FrmD_往来记录_定位 FD_Q = new FrmD_往来记录_定位();
                    FD_Q.lb_Caption.Text = 字母 + " 应收应付详单";
                    FD_Q.yingSFArray = objs_temp;
                    if (FD_Q.ShowDialog() != DialogResult.OK)  return;

                    set_定位(Convert.ToInt32(FD_Q.付款记录ID));

                }
            }
           
        }

        /// <summary>
        /// Scans every row and skips rows with a blank payment id. Each row whose id matches
        /// becomes the current cell, so with duplicate ids the last matching row wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]private void set_定位(int  付款记录ID)
        {
            foreach(DataGridViewRow rowTemp in dgv_往来.Rows)
            {
                int temp;
                if (rowTemp.Cells["付款记录ID"].Value==null ||  rowTemp.Cells["付款记录ID"].Value.ToString()=="")
                     continue;
                temp = int.Parse(rowTemp.Cells["付款记录ID"].Value.ToString());
                if (temp == 付款记录ID)
                    dgv_往来.CurrentCell = rowTemp.Cells["btn_明细查询"];
            
            }
        }
    }
}
