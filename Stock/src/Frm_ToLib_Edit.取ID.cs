/*
 * Two static helpers cast an untyped object to Parameters.o_NowLib and return one of its integer
 * ID members.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        internal static int GetWarehouseId(object e)
        {
            // The cast throws if e is null or not an o_NowLib.
            return ((Parameters.o_NowLib)e).仓库ID;
        }

        internal static int GetSupplierId(object e)
        {
            return ((Parameters.o_NowLib)e).供应商ID;
        }
    }
}
