/*
 * Adds a private nested enum of six members, numbered 0 to 5, to the partial form class.
 */
using System.Windows.Forms;
using Frame; using Frame.Class;
using DevComponents.DotNetBar;
using Common;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        enum Type_提成计算
        {
            /// <summary>
            /// Explicit values keep each member's number fixed even if members are reordered.
            /// </summary>
            按总金额 = 0, 按优惠后利润 = 1, 按总收款 = 2, 按商品普通限价 = 3, 按单品提成 = 4, 按收款后单据的利润 = 5
        }
    }
}
