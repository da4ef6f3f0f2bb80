/*
 * Handles form events for Frm_工艺管理. The query button reloads the template grid, and pressing Enter
 * in txt_品名 triggers that same button. The copy-add button reads a 工艺ID from whichever grid is
 * showing and checks it through Gongyi.Get_String_Conn. It then opens FrmD_工艺模板编辑 in 新增 mode
 * seeded with that ID, and reloads the matching grid when the dialog returns OK. The remaining
 * handlers forward checkbox and sort events to Control_按钮 and set_加工记录_背景色.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data.OleDb;
using Stock;
using RightManage;
using Common;
using DevComponents.DotNetBar;
using 原材料库存管理;
using 进仓;
using 订单管理;
using 辅料销售;
using 出仓;
using 原材出库管理;
using 盘点管理;
using 辅料采购;
using 出仓管理;
using 统计查询;
using 品名代码管理;
using 员工考勤;
using 考勤管理;
using 客户管理;
using 员工管理;
using 生产计算;  //公查类调用


namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {



        #region 事件
        #region 模板查询_Click
        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            refreshDgv_工艺模板();
        }
        #endregion

        #region 点击复制新增
        private void btn_复制新增_Click(object sender, EventArgs e)
        {

            bool isMain = true;  //是否取自主表
            string int_工艺ID = "";  //流水号
            // A visible panel_down means the ID comes from dgv_双窗口's colC_int_工艺IDD column;
            // otherwise it comes from dgv_main's colC_int_工艺ID column. isMain records which grid
            // was used so the matching grid is refreshed afterwards.
            if (this.panel_down.Visible)
            {
                isMain = false;

                if (this.dgv_双窗口.Rows.Count < 1)
                {
                    return;
                }
                if (this.dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    int_工艺ID = this.dgv_双窗口.CurrentRow.Cells["colC_int_工艺IDD"].Value.ToString();
                }
            }
            else
            {
                if (this.dgv_main.Rows.Count < 1)
                {
                    return;
                }
                if (this.dgv_main.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    int_工艺ID = this.dgv_main.CurrentRow.Cells["colC_int_工艺ID"].Value.ToString();
                }
            }

            // A blank ID stops here without any message.
            if (int_工艺ID.Trim() == "")
            {
                return;
            }

            Parameters.o_Gongyi o = Gongyi.Get_String_Conn(int_工艺ID.ToString());
            // A null result from the lookup means no template exists for this ID, so the user is
            // told and the dialog is not opened.
            if (o == null)
            {
                MessageBox.Show("工艺模板不存在");
                return;
            }

            //进入编辑
            FrmD_工艺模板编辑 工艺编辑 = new FrmD_工艺模板编辑();
            // The dialog gets 新增 mode together with the selected ID, so the selected template is
            // the starting point for a new entry.
            工艺编辑._str_新增或修改 = "新增";
            工艺编辑._Int_工艺ID = Convert.ToInt32(int_工艺ID);  //将工艺ID传给工艺模板编辑窗体

            // Only an OK result reloads a grid, and only the grid the ID came from.
            if (工艺编辑.ShowDialog() == DialogResult.OK)
            {
                if (isMain == true)
                {
                    refreshDgv_工艺模板();
                }
                else
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }

        }
        #endregion

        #region 品名 回车执行查询按钮
        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // PerformClick sends Enter through the same handler as a button click, so both
                // ways of querying behave the same.
                this.btn_模板查询.PerformClick();
            }

        }
        #endregion

        #region 切换批量删除按钮是否显示
        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            Control_按钮();
        }
        #endregion

        #region 排序后重绘加工内容单元格（避免看不到大单数据）
        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {

            // Sorting reorders the rows, so set_加工记录_背景色 is applied again after every sort.
            set_加工记录_背景色();

        }
        #endregion

        #endregion







    }
}
