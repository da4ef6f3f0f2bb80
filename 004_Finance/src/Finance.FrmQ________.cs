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
        /// Returns true only when every check passes and the edit handler has been raised. Each
        /// refusal returns false, most of them after a message.
        /// </summary>
        private bool InvalidateRecord()
        {
            string Remark;
            string 付款记录ID;
            Parameters.o_YingSF_rec YingSF_rec;
            string ObjID;

            #region 是否允许进入编辑状态

            if (dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }

            Remark = dgv_往来.SelectedRows[0].Cells["备注"].Value.ToString();

            if (Remark == "已红冲" || Remark == "被红冲")
            {
                WinFormMessage.Show("不允许修改" + Remark + "的收款记录！");
                return false;
            }

            ObjID = dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value.ToString();

            if (ObjID == "")
            {
                return false;
            }

            YingSF_rec = Recall.FindTheOSYingSFInArray(ObjID) as Parameters.o_YingSF_rec;

            if (YingSF_rec == null)
            {
                return false;
            }

            // The role check comes after the record lookup, so a row whose record is not found
            // returns false with no message.
            if (Parameters.biz_Right.os_NowOperatorRights != "主管" && Parameters.biz_Right.os_NowOperatorRights != "财务")
            {
                WinFormMessage.Show("只有主管和财务有权进行收款金额修改的操作！");
                return false;
            }

            if (YingSF_rec.往来属性 == "预收款")
            {
                WinFormMessage.Show("预收款记录不能在此修改！");
                return false;
            }

            if (YingSF_rec.审核标志 == 1)
            {
                WinFormMessage.Show("主管已经审核不能进行修改的操作！");
                return false;
            }

            #endregion

            #region 修改往来金额 dgv_往来

            if (WinFormMessage.Show("该行不是单独的收款记录，\n也不是由收款记录汇总的数据行，\n不能修改收款（付款）金额！", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            else
            {
                付款记录ID = "";
            }

            // Only 收款 and 红冲 records carry a link field; other types keep the empty ID and pass
            // this check.
            if (YingSF_rec.往来属性 == "收款")
            {
                付款记录ID = YingSF_rec.引用记录ID;
            }
            else if (YingSF_rec.往来属性 == "红冲")
            {
                付款记录ID = YingSF_rec.红冲记录ID;
            }

            if (付款记录ID.Trim() != "")
            {
                WinFormMessage.Show("该收款记录已有关联记录：" + 付款记录ID);
                return false;
            }

            WinFormMessage.Show("请修改收款金额！");

            // Raised only after all checks have passed; skipped when nothing is subscribed.
            if (n != null)
            {
                n(this);
            }

            #endregion

            return true;
        }

        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks report row index -1.
            if (e.RowIndex < 0 || e.RowIndex >= dgv_往来.RowCount) return;
            
            ShowWangLaiDetail(e.RowIndex);

        }

        //显示往来明细详情
        private void ShowWangLaiDetail(int rowIndex)
        {
            string 票据类型 = dgv_往来.Rows[rowIndex].Cells["往来属性"].Value.ToString();
            string ID = "";

            // The ticket ID is preferred. The payment record ID is used only when the ticket ID is
            // null or blank.
            if (dgv_往来.Rows[rowIndex].Cells["票ID"].Value != null && dgv_往来.Rows[rowIndex].Cells["票ID"].Value.ToString().Trim() != "")
            {
                ID = dgv_往来.Rows[rowIndex].Cells["票ID"].Value.ToString();
            }
            else
            {
                ID = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            if (票据类型.Trim() == "作废" || 票据类型.Trim() == "红冲")
            {
                WinFormMessage.Show(票据类型 + "记录没有明细！");
                return;
            }

            if (票据类型.Trim() == "收款" || 票据类型.Trim() == "预收款")
            {
                FrmD_YingSF_PiaoDetail frmD_YingSF_PiaoDetail = new FrmD_YingSF_PiaoDetail();
                frmD_YingSF_PiaoDetail._收款或付款 = "收";
                frmD_YingSF_PiaoDetail._付款记录ID = ID;
                frmD_YingSF_PiaoDetail.ShowDialog();
                return;
            }

            // Every type other than 收款 and 预收款 is opened as a sales ticket.
            FrmD_PiaoDetail frmD_PiaoDetail = new FrmD_PiaoDetail();
            frmD_PiaoDetail._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
            frmD_PiaoDetail._票ID = ID;
            frmD_PiaoDetail.ShowDialog();
        }

        //单击明细列时显示往来明细
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgv_往来.Columns[e.ColumnIndex].Name == "明细")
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
                if (dgv_往来.Rows[i].Cells["票ID"].Value == null || dgv_往来.Rows[i].Cells["票ID"].Value.ToString().Trim() == "")
                {
                    // The greyed cells are chosen by position, columns 3 to 8 for the ticket side
                    // and 10 to 18 for the payment side, so reordering the grid columns changes
                    // which cells get marked.
                    for (int j = 3; j < 9; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                }

                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value == null || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (int j = 10; j < 19; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    // A row without a payment record ID has nothing to count, so the relation
                    // column is left unchanged.
                    continue;
                }

                付款记录ID = dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();

                // 红冲 rows are labelled directly, without querying the record count.
                if (dgv_往来.Rows[i].Cells["往来属性"].Value.ToString() == "红冲")
                {
                    dgv_往来.Rows[i].Cells["关联情况"].Value = "红冲";
                    continue;
                }

                // Runs one query per row on every header click. A count of 0 leaves 关联情况 holding
                // whatever it had before.
                记录数 = db_YingSF_rec.GetCount(付款记录ID);

                // A count of 1 shows "对应：" plus that ticket number; a count of 3 shows "3条对应记录".
                if (记录数 == 1)
                {
                    dgv_往来.Rows[i].Cells["关联情况"].Value = "对应：" + db_YingSF_rec.GetPiaoNo(付款记录ID);
                }
                else if (记录数 > 1)
                {
                    dgv_往来.Rows[i].Cells["关联情况"].Value = 记录数.ToString() + "条对应记录";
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

            if (dgv_往来.CurrentRow == null) return;
            if (dgv_往来.CurrentRow.Cells["票ID"].Value == null) return;
            if (dgv_往来.CurrentRow.Cells["票ID"].Value.ToString() == "") return;

            ID = dgv_往来.CurrentRow.Cells["票ID"].Value.ToString();
            票据类型 = dgv_往来.CurrentRow.Cells["票据类型"].Value.ToString();
            // Single quotes are doubled so an ID containing a quote stays inside the literal of
            // this query condition.
            查询条件 = "票ID='" + ID.Replace("'", "''") + "'";
            os_YingSF_rec_s = Common.Recall.FindTheOSYingSFInArrayByPiaoID(查询条件) as Parameters.os_YingSF_rec;

            if (os_YingSF_rec_s == null || os_YingSF_rec_s.objs == null || os_YingSF_rec_s.objs.Length == 0)
            {
                WinFormMessage.Show("往来记录表中找不到销售票的记录！");

                return;
            }

            // A single match is located directly. Several matches let the user pick one, and
            // cancelling leaves the current position unchanged.
            if (os_YingSF_rec_s.objs.Length == 1)
            {
                定位 = os_YingSF_rec_s.objs[0].付款记录ID;
                return;
            }

            frmD_往来记录_显示_应收应付 = new FrmD_往来记录_定位();
            frmD_往来记录_显示_应收应付.lb_Caption.Text = 票据类型 + "往来记录定位";
            frmD_往来记录_显示_应收应付.yingSFArray = os_YingSF_rec_s;

            if (frmD_往来记录_显示_应收应付.ShowDialog() == DialogResult.OK)
            {
                定位 = Convert.ToInt32(frmD_往来记录_显示_应收应付.付款记录ID);
            }
        }
    }
}
