using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {

    }
}
