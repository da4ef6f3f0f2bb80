using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
    }
}
