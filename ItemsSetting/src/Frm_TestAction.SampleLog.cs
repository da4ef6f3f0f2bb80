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
		/// 主窗口: set by the window that opens this one.
		/// </summary>
		public Form FrmMain;

		/// <summary>
		/// Runs once, before the form type is first used.
		/// </summary>
		static Frm_TestAction()
		{
			// One log shared by every instance; argument only presizes capacity.
			Sql_Log = new ArrayList(0x33);
		}

		/// <summary>
		/// 复制并写入日志: the recorded action log str_样本日志 (in the program folder's TestLog\)
		/// is appended to this month's data log, which then shows in the log list and is played
		/// by "顺序播放".
		/// </summary>
		private void copy_write_日志(string str_样本日志)
		{
			string str_样本 = global_Set.AppStartPath + "TestLog\\" + str_样本日志;
			if (!System.IO.File.Exists(str_样本))
			{
				MessageBox.Show("测试日志不存在：" + str_样本日志);
				return;
			}
			MyFile_Write logwrite = new MyFile_Write(LogPlay.get_本月日志(), true);
			MyFile_Read mf = new MyFile_Read(str_样本);
			string sLine;
			while ((sLine = mf.ReadLine()) != null)
			{
				if (sLine != "")
					logwrite.WriteLine(sLine);
			}
			mf.Close();
			logwrite.Close();
			show_日志列表();
		}
	}
}
