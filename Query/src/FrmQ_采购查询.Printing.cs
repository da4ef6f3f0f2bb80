/*
 * Two button handlers for the purchase query form act on the row selected in dgv_票. Each reads
 * that row's 票序号 and loads the ticket through Pisf. The print handler confirms the ticket exists,
 * then passes it to Pu_Print. The evaluation handler edits and saves the ticket's 评价 text, then
 * reloads the grid.
 */
using AxgrproLib;
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using grproLib;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Rendering;

namespace Query
{
    /// <summary>
    /// 采购查询窗体
    /// </summary>
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        #region  按钮事件
        /// <summary>
        /// 打印按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (this.dgv_票.RowCount < 0)
            {
                return;
            }
            // Without a selected row there is no 票序号 to print.
            if (this.dgv_票.CurrentRow == null)
            {
                return;
            }
            String tmp_票序号 = this.dgv_票.CurrentRow.Cells["票序号"].Value.ToString();
            Parameters.o_Piao_In o_tmp;

            // A null result means no ticket matched this serial number, so printing stops and a
            // message is shown.
            o_tmp = Pisf.GetP_Pu_PiaoByWhere("票序号=" + tmp_票序号);
            if (o_tmp == null)
            {
                MessageBox.Show("获取打印数据失败，请检查模板是否设置正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The grouping combo box's current text goes to the print routine together with the
            // serial number converted to an integer.
            Pu_Print.Pu_Print.PuPiaoPrint(Convert.ToInt32(tmp_票序号), this.cb_分组查询.Text);
        }

        /// <summary>
        /// 采购票据评价按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (this.dgv_票.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_票.RowCount < 1)
            {
                return;
            }

            //获取要操作的数据信息
            Parameters.o_Piao_In tmp_piao;
            tmp_piao = Pisf.GetP_Pu_Piao(this.dgv_票.CurrentRow.Cells["票序号"].Value.ToString());
            if (tmp_piao == null)
            {
                MessageBox.Show("未找到该票据的信息！");
                return;
            }

            // The dialog opens with the stored evaluation, so the user edits it rather than
            // retyping it. Cancel leaves the ticket unchanged.
            Frame.Frm_InputDialog f_InPut = new Frame.Frm_InputDialog();
            f_InPut.CaptionText = "请输入评价内容";
            f_InPut.returnText = tmp_piao.评价;
            if (f_InPut.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            //评论长度超过40个字符时截取
            String tmp_pinglun = f_InPut.returnText;
            // The text is cut to its first 40 characters. For example, 55 characters of input keep
            // characters 0 to 39.
            if (tmp_pinglun.Length > 40)
            {
                tmp_pinglun = tmp_pinglun.Substring(0, 40);
            }

            //更新数据
            tmp_piao.评价 = tmp_pinglun;
            if (!Pisf.ModP_Pu_Piao(tmp_piao, "com_评论"))
            {
                MessageBox.Show("评价保存失败！");
            }
            // The refresh runs whether or not the save succeeded.
            RefreshData_Piao();
        }


        #endregion
    }
}
