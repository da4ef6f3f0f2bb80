/*
 * Collects the goods IDs of the grid's selected rows and lets two menu handlers enable or disable
 * those goods. get_界面商品ID joins the IDs into one comma-separated string, or returns an empty
 * string when nothing is selected. Each handler stops on an empty string, asks for confirmation,
 * passes the whole ID list in one call to Parameters.db_Goods.Update_已停用, and reloads the grid
 * only when that call reports success.
 */
using System;
using System.Windows.Forms;
using Common;
using System.Drawing.Design;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {


        #region 获取界面商品ID

        /// <summary>
        /// Each selected row's 商品ID cell is converted to an integer and joined with commas; for
        /// example, selected IDs 5 and 9 build "5,9," and trimming gives "5,9".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string get_界面商品ID()
        {
            string s_targetID = "";
            //需要操作的商品ID
            int i_currentRow;//当前行号
            if (dgv_Main.SelectedRows.Count != 0)
            {
                for (i_currentRow = 0; i_currentRow < dgv_Main.SelectedRows.Count; i_currentRow++)
                {
                    s_targetID += Convert.ToInt32(this.dgv_Main.SelectedRows[i_currentRow].Cells["商品ID"].Value) + ",";
                }
                return s_targetID.TrimEnd(',');
            }
            else
            {
                // The empty string is the no-selection signal that both handlers test for.
                return "";
            }
        }
        #endregion

        #region 启用商品ToolStripMenuItem_Click
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void 启用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s_targetID;

            s_targetID = get_界面商品ID();
            if (s_targetID.Equals(""))
            {
                MessageBox.Show("请先选择要操作的行");
                return;
            }

            if (MessageBox.Show("确定要启用这条商品吗?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;

            // Passing false clears the disabled flag for every listed ID.
            if (new Parameters.db_Goods().Update_已停用(s_targetID, false))
                RefreshData();
            else
                MessageBox.Show("操作失败");

        }
        #endregion

        #region 停用此商品ToolStripMenuItem_Click
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void 停用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s_targetID;

            s_targetID = get_界面商品ID();
            if (s_targetID.Equals(""))
            {
                MessageBox.Show("请先选择要操作的行");
                return;
            }

            if (MessageBox.Show("确定要停用这条商品吗?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;

            // Passing true sets the disabled flag, the reverse of the enable handler.
            if (new Parameters.db_Goods().Update_已停用(s_targetID, true))
                RefreshData();
            else
                MessageBox.Show("操作失败");

        }
        #endregion


    }
}
