using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
    }
}
