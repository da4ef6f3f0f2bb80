/*
 * Fills the category and supplier ranking grids only when their tab is selected and the grid is
 * still empty, so each query is put off until first needed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame 
    {
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTab == tabItem2)
            {
                // The row count is the only loaded marker, so while this grid stays empty every
                // selection of the tab runs the refresh again.
                if (this.dgv_分类排行.Rows.Count < 1) Refresh_分类排行();
            }
            else if (this.tabControl1.SelectedTab == tabItem3)
            {
                if (this.dgv_供应商排行.Rows.Count < 1) Refresh_供应商排行();
            }
        }
    }
}
