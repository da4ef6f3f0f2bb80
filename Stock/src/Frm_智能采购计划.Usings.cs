using System.Windows.Forms;
using Parameter;
using DevComponents.DotNetBar;
using Frame;

using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
    }
}
