/*
 * Shows the line items of one sales or purchase ticket in a read-only grid. The caller sets _票类型
 * and _票ID before the form loads, and the Load handler picks the matching query and binds its
 * first table.
 */
using System;
using System.Data;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 票据明细：显示一张销售票或采购（入库）票的商品明细
    /// </summary>
    public partial class FrmD_PiaoDetail : FrmBaseDialog
    {
        public enum PiaoType
        {
            销售票,
            采购票
        }

        /// <summary>外部传入，票据类型</summary>
        public PiaoType _票类型 = PiaoType.销售票;
        /// <summary>外部传入，销售票ID或入库票ID</summary>
        public string _票ID = "";

        public FrmD_PiaoDetail()
        {
            InitializeComponent();
        }

        private void FrmD_PiaoDetail_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = (_票类型 == PiaoType.销售票 ? "销售票明细" : "采购票明细") + "  票ID：" + _票ID;
            int int_票ID;
            // 票ID 不是整数时不查询，明细为空
            if (!int.TryParse((_票ID ?? "").Trim(), out int_票ID))
            {
                dgv_明细.DataSource = null;
                return;
            }
            // The parsed number is turned back into a string, so " 0012 " is queried as "12". A
            // null result or a DataSet with no tables leaves the grid empty.
            DataSet ds = _票类型 == PiaoType.销售票
                ? new db_Soldalix_Out().SelectBy_OutPiaoID(int_票ID.ToString())
                : new db_Soldalix_In().SelectBy_InPiaoID(int_票ID.ToString());
            dgv_明细.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
