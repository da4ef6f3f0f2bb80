using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {
    }
}
