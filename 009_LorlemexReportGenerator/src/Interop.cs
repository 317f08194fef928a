/*
 * Win32 calls that create or show the process's console window, for a program that may start
 * without one.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ReportGenerator
{
	static class Interop
	{
		/// <summary>
		/// Standard ShowWindow command values.
		/// </summary>
		const int SW_HIDE = 0;
		const int SW_SHOW = 5;

		[DllImport("kernel32", SetLastError = true)]
		static extern bool AllocConsole();

		[DllImport("kernel32", SetLastError = false)]
		static extern IntPtr GetConsoleWindow();

		[DllImport("user32")]
		static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		/// <summary>
		/// Shows the existing console window, or creates a console when GetConsoleWindow returns no
		/// handle.
		/// </summary>
		public static void ShowConsoleWindow()
		{
			var handle = GetConsoleWindow();
			// console window does not currently exist, create it
			if(handle == IntPtr.Zero) AllocConsole();
			else ShowWindow(handle, SW_SHOW);
		}

		public static void HideConsoleWindow()
		{
			var handle = GetConsoleWindow();
			ShowWindow(handle, SW_HIDE);
		}

	}
}
