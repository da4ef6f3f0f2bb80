using Frame;

namespace RightManage
{
	public partial class FrmQ_Operator : FrmBaseFrame
	{
	}
}
