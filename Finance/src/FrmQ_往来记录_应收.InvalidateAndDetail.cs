/*
 * Handles the receivables ledger grid dgv_往来, whose rows carry 销售票ID_票, 付款记录ID, 记录类型 and 操作员_票
 * cells that every handler here reads. It voids a collection record after a chain of checks and
 * raises Boiled on success. It opens a receipt or sales-bill detail dialog for a row. On a header
 * click it greys the empty halves of rows and labels each payment row with its matching detail
 * rows. It also finds the payment records tied to a sales bill and writes the one picked into 定位.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using RightManage;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// 作废选中的收款记录 (the same steps as FrmQ_往来记录_预付): returns true only when the
        /// record was voided and Boiled has been raised; each refusal returns false, most of them
        /// after a message.
        /// </summary>
        private bool InvalidateRecord()
        {
            string ObjID;
            Parameters.o_YingSF_rec YingSF_rec;

            #region 是否允许作废

            // Only the first selected row is acted on, and having no selection returns false
            // without a message.
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }

            ObjID = DataType.string_from_obj(dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value);

            // A row with an empty 付款记录ID has no payment record to void, so it is refused silently.
            if (ObjID == "")
            {
                return false;
            }

            // The record is reloaded by ID so the checks below use stored values rather than grid
            // text; null means it was not found.
            YingSF_rec = Parameters.biz_YingSF_rec.Query_oByID(ObjID);

            if (YingSF_rec == null)
            {
                return false;
            }

            // The right check comes before the 来源 and 已红冲 checks, so an operator without the right
            // only ever sees the permission message.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("页面元素", "付款记录作废"))
            {
                MessageBox.Show("没有使用此功能的权限");
                return false;
            }

            // Records that came from another document are voided from that document, not here;
            // 付款记录 voids the sales bills' collections, the opening ones and the prepayments.
            if (YingSF_rec.来源 != "" && YingSF_rec.来源 != "销售单" && YingSF_rec.来源 != "期初顾客欠款" && YingSF_rec.来源 != "顾客汇款")
            {
                MessageBox.Show("请双击旁边图标 -- > 转到 -- > 点击红字本单 -- > 会跳到相应界面 -- > 点击作废");
                return false;
            }

            if (YingSF_rec.已红冲 == 1)
            {
                MessageBox.Show("该记录已红冲,不能作废!");
                return false;
            }

            #endregion

            #region 作废

            // Only Cancel stops here; OK goes on to void.
            if (MessageBox.Show("该记录作废,顾客账户中本记录相应金额将自动增加", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // The kill routine follows 来源: 期初顾客欠款 uses the opening routine, 顾客汇款 the prepayment
            // one, and "" or 销售单 fall through to the receivable one. A non-blank return is error
            // text.
            string strRe = YingSF_rec.来源 == "期初顾客欠款" ? Parameters.CaiWu.付款记录.KillRecord_收款_期初(YingSF_rec)
                : YingSF_rec.来源 == "顾客汇款" ? Parameters.CaiWu.付款记录.KillRecord_收款_预收预付(YingSF_rec) : Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(YingSF_rec);
            // Because of the Trim, a whitespace-only return still counts as success.
            if (strRe.Trim() != "")
            {
                MessageBox.Show("作废失败:" + strRe);
                return false;
            }

            MessageBox.Show("作废成功");

            // Boiled is raised only after a successful void, with this form as the argument.
            if (Boiled != null)
            {
                Boiled(this);
            }

            #endregion

            return true;
        }

        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The header row has index -1 and is ignored.
            if (e.RowIndex < 0 || e.RowIndex >= dgv_往来.RowCount) return;
            
            ShowWangLaiDetail(e.RowIndex);

        }

        //显示往来明细详情
        private void ShowWangLaiDetail(int rowIndex)
        {
            string 票据类型 = DataType.string_from_obj(dgv_往来.Rows[rowIndex].Cells["记录类型"].Value);
            string ID = "";

            // The sales bill ID wins when it is non-blank; for example, a row with 销售票ID_票 "" and
            // 付款记录ID "15" gives ID "15".
            if (dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value != null && dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value.ToString().Trim() != "")
            {
                ID = dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value.ToString();
            }
            else
            {
                ID = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            // 作废 and 红冲 rows have no detail, so they stop here with a message.
            if (票据类型.Trim() == "作废" || 票据类型.Trim() == "红冲")
            {
                MessageBox.Show(票据类型 + "记录没有明细！");
                return;
            }

            // 收款 and 预收款 rows open the receipt detail form in 收款单 mode, keyed by the ID chosen
            // above.
            if (票据类型.Trim() == "收款" || 票据类型.Trim() == "预收款")
            {
                FrmD_YingSF_PiaoDetail frmD_YingSF_PiaoDetail = new FrmD_YingSF_PiaoDetail();
                frmD_YingSF_PiaoDetail._收款或付款 = "收款单";
                frmD_YingSF_PiaoDetail._付款记录ID = ID;
                frmD_YingSF_PiaoDetail.ShowDialog();
                return;
            }

            // Every other record type is shown as a sales bill.
            FrmD_PiaoDetail frmD_PiaoDetail = new FrmD_PiaoDetail();
            frmD_PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
            frmD_PiaoDetail._票ID = ID;
            frmD_PiaoDetail.ShowDialog();
        }

        //单击明细列时显示往来明细
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row-header column give negative indexes and are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Only the btn_明细查询 button column opens the detail; clicks on other cells do nothing.
            if (dgv_往来.Columns[e.ColumnIndex].Name == "btn_明细查询")
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }
         
        //点击列头时标记各行的对应情况
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Parameters.db_YingSF_rec db_YingSF_rec = new Parameters.db_YingSF_rec();
            string 付款记录ID;
            int 记录数;

            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                if (dgv_往来.Rows[i].Cells["销售票ID_票"].Value == null || dgv_往来.Rows[i].Cells["销售票ID_票"].Value.ToString().Trim() == "")
                {
                    // Cells 3 to 8 are greyed when the row has no sales bill. The colour is only
                    // ever set here, so a grey cell stays grey on later clicks.
                    for (int j = 3; j < 9; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                }

                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value == null || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    // Cells 10 to 18 are greyed when the row has no payment record, and the row
                    // then skips the count lookup.
                    for (int j = 10; j < 19; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }

                付款记录ID = dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();

                // 红冲 rows are labelled "红冲" instead of being queried.
                if (DataType.string_from_obj(dgv_往来.Rows[i].Cells["记录类型"].Value) == "红冲")
                {
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = "红冲";
                    continue;
                }

                // Runs one query per row on every header click. A count of 0 leaves 操作员_票 holding
                // whatever it had before.
                记录数 = db_YingSF_rec.Select_Detail数目(付款记录ID);

                // Exactly one match shows "对应：" plus its ticket number, and more shows the count;
                // for example, 3 gives "3条对应记录".
                if (记录数 == 1)
                {
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = "对应：" + db_YingSF_rec.Select_Out票号By付款记录ID(付款记录ID);
                }
                else if (记录数 > 1)
                {
                    dgv_往来.Rows[i].Cells["操作员_票"].Value = 记录数.ToString() + "条对应记录";
                }
            }
        }

        //定位往来
        private void btn_定位销售票付款单_Click(object sender, EventArgs e)
        {
            string ID;
            string 票据类型;
            string 查询条件;

            Parameters.os_YingSF_rec os_YingSF_rec_s;

            FrmD_往来记录_定位 frmD_往来记录_显示_应收应付;

            // The button needs a current row with a non-empty sales bill ID and otherwise does
            // nothing.
            if (dgv_往来.CurrentRow == null) return;
            if (dgv_往来.CurrentRow.Cells["销售票ID_票"].Value == null) return;
            if (dgv_往来.CurrentRow.Cells["销售票ID_票"].Value.ToString() == "") return;

            ID = dgv_往来.CurrentRow.Cells["销售票ID_票"].Value.ToString();
            票据类型 = DataType.string_from_obj(dgv_往来.CurrentRow.Cells["记录类型"].Value);
            // The payment records whose detail rows name this sales bill; the ID is read as a
            // number, so nothing else reaches the query.
            查询条件 = "SELECT * FROM 付款记录 WHERE 付款记录ID IN (SELECT 付款记录ID FROM 应收应付明细 WHERE 销售票ID = " + DataType.strToInt(ID) + ")";
            os_YingSF_rec_s = Parameters.biz_YingSF_rec.Query_应收付记录(查询条件);

            // A null result, a null array or an empty array all lead to the same not-found
            // message.
            if (os_YingSF_rec_s == null || os_YingSF_rec_s.objs == null || os_YingSF_rec_s.objs.Length == 0)
            {
                MessageBox.Show("往来记录表中找不到销售票的记录！");

                return;
            }

            // A single match is located at once, with no dialog.
            if (os_YingSF_rec_s.objs.Length == 1)
            {
                定位 = os_YingSF_rec_s.objs[0].付款记录ID;
                return;
            }

            // With several matches the user picks one in a dialog captioned with the row's record
            // type.
            frmD_往来记录_显示_应收应付 = new FrmD_往来记录_定位();
            frmD_往来记录_显示_应收应付.lb_Caption.Text = 票据类型 + "往来记录定位";
            frmD_往来记录_显示_应收应付.yingSFArray = os_YingSF_rec_s;

            // Only OK changes 定位, using the 付款记录ID the dialog returns, converted to an int.
            if (frmD_往来记录_显示_应收应付.ShowDialog() == DialogResult.OK)
            {
                定位 = Convert.ToInt32(frmD_往来记录_显示_应收应付.付款记录ID);
            }
        }
    }
}
