using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
{
    public delegate void BoiledEventHandler();

    /// <summary>
    /// Values start at 1, so a zero value names no kind.
    /// </summary>
    public enum en_操作类型 { 采购入库 = 1, 采购退货, 报损, 报溢, 销售出库, 销售退货, 调库, 采购订单, 销售订单, 加工模板 }
} }
