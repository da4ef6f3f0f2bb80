/*
 * Wraps single calls behind static methods that take plain object arguments: each casts its input
 * to the type it needs and forwards it, so an argument of the wrong type throws
 * InvalidCastException at the cast.
 */
using Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Query
{
	public partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectLossGainDetailsByCondition(object e, object i)
		{
			return ((Parameters.db_Piao_In)e).SelectSunYiMingXi_ByCond((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatParts(object e)
		{
			// The argument must be an object array; string.Concat joins each element's text in
			// array order.
			return string.Concat((object[])e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FilterSpecialCharacters(object e)
		{
			return CommonBiz.To_过滤特殊字符((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object e)
		{
			return ((Form)e).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsTabSelected(object e)
		{
			return ((DevComponents.DotNetBar.TabItem)e).IsSelected;
		}
	}
}
