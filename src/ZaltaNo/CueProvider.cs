/*
 * Extension methods that set or clear a TextBox's cue banner by sending the Win32 EM_SETCUEBANNER
 * message to its handle. Reading Handle creates the native window if it does not exist yet.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZaltaNo
{
	public static class CueProvider
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern int SendMessage(IntPtr hWnd, int msg, int wParam,
		  [MarshalAs(UnmanagedType.LPWStr)]string lParam);
		private const int EM_SETCUEBANNER = 0x1501;
		public static void SetCue(this TextBox textBox, string cue)
		{
			// With wParam 0 the cue is hidden while the box has focus.
			SendMessage(textBox.Handle, EM_SETCUEBANNER, 0, cue);
		}
		public static void ClearCue(this TextBox textBox)
		{
			// Sending an empty string replaces the cue, so none is shown.
			SendMessage(textBox.Handle, EM_SETCUEBANNER, 0, String.Empty);
		}
	}
}
