using System.Reflection.Emit;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;

using Frame;
using ItemsSetting;
using System.Resources;
namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
    }
}
