/*
 * Declares kernel32 imports. SetLastError lets callers read the Win32 error after a failed call.
 */
using System;
using System.Runtime.InteropServices;

namespace Tornenix
{
	/// <summary>
	/// Windows (kernel32) functions used by ConsoleEx and FileEx.
	/// </summary>
	internal static class NativeMethods
	{
		/// <summary>
		/// The standard-output identifier to pass to GetStdHandle.
		/// </summary>
		internal const int STD_OUTPUT_HANDLE = -11;

		/// <summary>
		/// The flags combine with | into MoveFileEx's dwFlags.
		/// </summary>
		[Flags]
		internal enum MOVEFILE : uint
		{
			REPLACE_EXISTING = 0x1,
			COPY_ALLOWED = 0x2,
			DELAY_UNTIL_REBOOT = 0x4,
			WRITE_THROUGH = 0x8
		}

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern IntPtr GetStdHandle(int nStdHandle);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern bool SetConsoleFont(IntPtr hConsoleOutput, uint dwFontNum);

		/// <summary>
		/// CharSet.Unicode binds the wide-character export.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MOVEFILE dwFlags);
	}
}
