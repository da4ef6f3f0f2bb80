using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        //选择查询应收或应付
        private void cb_应收应付_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _yingSF = cb_应收应付.SelectedIndex == 1 ? YingSF.应付 : YingSF.应收;
            txt_单位.Text = "";
            Refresh_Dgv_Main_All();
            // The list takes its columns from the query, so the bar's column menu follows the fill.
            this.MagicQuery.refresh_Dgv所有列();
        }
    }
}
