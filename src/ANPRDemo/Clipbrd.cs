/*
 * Declares user32 clipboard calls with handles and format numbers as plain ints.
 */
using System.Runtime.InteropServices;
namespace WindowsApplication1.ANPRDemo
{
	public class Clipbrd
	{
		#region Methods

		[DllImport("user32.dll")]
		public static extern int EmptyClipboard();

		/// <summary>
		/// The returned handle stays owned by the clipboard; use it before CloseClipboard.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int GetClipboardData(int wFormat);

		[DllImport("user32.dll")]
		public static extern int SetClipboardData(int wFormat, int hMem);

		[DllImport("user32.dll")]
		public static extern int OpenClipboard(int hwnd);

		[DllImport("user32.dll")]
		public static extern int CloseClipboard();

		#endregion
	}
}
