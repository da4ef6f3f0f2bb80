using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Finance;
using Frame;
using Query;


namespace Query
{
    /// <summary>
    /// 收款日报表
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
    }
}
