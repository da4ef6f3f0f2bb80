using System.Collections;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Frame.Database;
using Common;
using Parameters;


namespace ItemsSetting
{
	public partial class Frm_TestAction : FrmBaseFrame
	{
		
		/// <summary>
		/// Runs once, before the form type is first used.
		/// </summary>
		static Frm_TestAction()
		{
			// One log shared by every instance; argument only presizes capacity.
			Sql_Log = new ArrayList(0x33);
		}

		
	}
}
