/*
 * Adds to the form a reader that hands back CheckData's full customer table.
 */
using System.Data;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常应收
    {
        /// <summary>
        /// 读取所有顾客及其应收额（顾客表）
        /// </summary>
        private DataTable Get_顾客应收()
        {
            // No filtering or copying here, so callers get CheckData's table as is.
            return CheckData.Get_全部顾客();
        }
    }
}
