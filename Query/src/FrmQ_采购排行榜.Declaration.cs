using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
namespace Query
{
     public partial class FrmQ_采购排行榜:Frame.FrmBaseFrame
     {
     }
}
