/*
 * Adds to the partial form class Frm_OutLib a nested enum listing six named states.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Service.Interface;
using Service;
using Frame.Class;
using Service.Pattern;
using Frame;
using Frame.ClassExpand;
using Parameters.SetUp.Gather.Interface;
using Parameters.RetailTrade.Interface;
using Parameters.DataSource.CustomInterface;
using Parameters.RetailTrade;
using Parameters;
using Parameters.Stock;
using Parameters.Customer;
using Parameters.Info.Interface;
using Frame.Class.WorkFlow;
using RightManage;
using Parameters.Base.Class;
using Parameters.Info;
using Finance.Business.Info;
using Parameters.Base.Class;
using Frame.Class;
using Finance.Business;
using Frame.Class.Report;
using Parameters.Base.Interface;
using Parameters.SetUp;
using Service.Visitor;
using Common;
using Service.Printed.Company;
using Frame.Class.WorkFlow;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region 枚举

        /// <summary>
        /// Declared without a modifier, this nested enum is private to Frm_OutLib and is backed by
        /// int.
        /// </summary>
        enum State_窗口票状态 {
            /// <summary>
            /// Values run 0 to 5 in written order, so 未设置 is 0, the default an unassigned field
            /// holds.
            /// </summary>
            未设置, 新增票,  修改票,  只读票, 新增整单退货票, 复制销售票 }

        #endregion
    }
}
