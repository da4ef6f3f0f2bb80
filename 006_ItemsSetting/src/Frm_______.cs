using System;
using System.Windows.Forms;
using System.Web;
using Parameters;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Web.Services;
using System.Runtime.Remoting;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
            if (!this.is选择记录())
            {
                MessageBox.Show("请先勾选要调整的商品");
                return;
            }
            else
            {
                Frm_批量设置默认进价 frm = new Frm_批量设置默认进价();
                // Closing the dialog any other way leaves every row unchanged.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                decimal dec_默认进价 = frm.dec_默认进价;//默认进价

                bool 是否保存 = false;

                foreach (DataGridViewRow dr in dgv_售价.Rows)
                {
                    // Rows never ticked hold null, so check before calling ToString.
                    if (dr.Cells["ck_dgvSelect"].Value == null)
                    {
                        continue;
                    }
                    // Only a cell whose text is exactly "1" counts as ticked. Any other value
                    // skips the row.
                    if (dr.Cells["ck_dgvSelect"].Value.ToString() != "1")
                    {
                        continue;
                    }
                    是否保存 = true;

                    dr.Cells["dec_默认进价"].Value = dec_默认进价;
                }

                // If no row passed the tick test, no message is shown.
                if (是否保存 == true)
                {
                    MessageBox.Show("批量调整默认进价完成");
                }
            }
        }
    }
}
