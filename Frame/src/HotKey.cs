/*
 * Wraps the user32 RegisterHotKey and UnregisterHotKey calls so a window handle can claim or
 * release a system-wide key combination under an integer id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Frame
{
	public partial class HotKey
	{
		[DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, Keys vk);
		[DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
		public static void Do_设定热键(IntPtr Handle, KeyModifiers myKeyModifiers, Keys myKeys, int myID)
		{
			// The modifier flags are cast to uint for the native call, and the Boolean result is
			// discarded, so a failed registration goes unreported.
			HotKey.RegisterHotKey(Handle, myID, (uint)myKeyModifiers, myKeys);
		}
		public static void Do_卸载热键(IntPtr Handle, int myID)
		{
			// Needs the same handle and id that were used to register.
			HotKey.UnregisterHotKey(Handle, myID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HotKey()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}
	}
}
