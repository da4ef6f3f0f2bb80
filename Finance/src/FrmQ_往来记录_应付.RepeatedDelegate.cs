/*
 * Adds to FrmQ_往来记录_应付 a nested delegate type that takes only a sender object and returns nothing.
 */
#region

using System.Windows.Forms;
using Frame;
using Frame.CaiWu;
using DevComponents.DotNetBar;
using Parameters.CaiWu;
using Common;

#endregion

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        public delegate void BoiledEventHandler(object sender); //选后转
    }
}
