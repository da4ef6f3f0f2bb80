/*
 * Nests a delegate type that takes no arguments and returns nothing inside this partial dialog
 * class.
 */
using Frame;

namespace Common
{
    /// <summary>
    /// 销售
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        public delegate void BoiledEventHandler();
    }
}
