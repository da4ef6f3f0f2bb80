/*
 * Sets up a query form whose constructor runs component setup, then tells the query bar which
 * columns to hide and to take its condition columns from the master grid, rebinding that grid
 * after each query.
 */
using System;
using System.Windows.Forms;
using Frame.MyControls;
using Frame;

namespace Finance
{
    /// <summary>
    /// 应收付查询
    /// </summary>
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        public FrmQ_YingShouFu()
        {
            // The handler is called directly so that InitializeComponent runs before any
            // MagicQuery settings are touched.
            FrmQ_YingShouFu_EditionPlus(this, new System.EventArgs());
		}

		private void FrmQ_YingShouFu_EditionPlus(object sender, EventArgs e)
		{
			InitializeComponent();

            this.MagicQuery.NoShowColumns = "编号,授权人ID,客户ID,金额,姓名, 记帐日期, 本币, 所属期";
            // The condition bar offers the master grid's columns.
            this.MagicQuery.dgv_Using = this.dgv_Main_All;
		}
		private void MagicQuery_MagicQuery查询事件(string sourceAcces, string strWhere)
        {
			// Points the query bar back at the master grid whenever a query runs.
			this.MagicQuery.dgv_Using = this.dgv_Main_All;
        }
    }

}
