/*
 * Finds the full executable path of a running process. When the Windows major version is below 6,
 * it reads the main module's file name. Otherwise it opens the process with limited query rights
 * through kernel32 and asks for the full image name into a 1024-character buffer. The handle is
 * closed before returning. Failures raise Win32Exception with the last Win32 error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace SYSADEX
{
	internal static class ProcessHlpr
	{
		/// <summary>
		/// Bitmask of access rights for OpenProcess; only QueryLimitedInformation is used here.
		/// </summary>
		[Flags]
		private enum ProcessAccessFlags : uint
		{
			Terminate = 0x00000001,
			CreateThread = 0x00000002,
			SetSessionId = 0x00000004,
			VMOperation = 0x00000008,
			VMRead = 0x00000010,
			VMWrite = 0x00000020,
			DupHandle = 0x00000040,
			CreateProcess = 0x000000080,
			SetQuota = 0x00000100,
			SetInformation = 0x00000200,
			QueryInformation = 0x00000400,
			SuspendResume = 0x00000800,
			QueryLimitedInformation = 0x00001000,
			SetLimitedInformation = 0x00002000,
		}

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool QueryFullProcessImageName(
			[In] IntPtr hProcess,
			[In] int dwFlags,
			[Out] StringBuilder lpExeName,
			ref int lpdwSize);

		[DllImport("kernel32.dll")]
		private static extern IntPtr OpenProcess(
			ProcessAccessFlags dwDesiredAccess,
			bool bInheritHandle,
			int dwProcessId);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool CloseHandle(IntPtr hHandle);

		/// <summary>
		/// Retrieves from runtime the executable path of a running process
		/// </summary>
		/// <param name="process">
		/// Process object (see System.Diagnostics)
		/// </param>
		/// <returns>The full path of the process executable.</returns>
		public static string GetExecutablePath(Process process)
		{
			if (Environment.OSVersion.Version.Major < 6)
			{
				return process.MainModule.FileName;
			}

			return GetExecutablePathAboveVista(process.Id);
		}

		private static string GetExecutablePathAboveVista(Int32 processId)
		{
			StringBuilder stringBuilder = new StringBuilder(1024);

			IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, processId);
			if (hprocess == IntPtr.Zero) { throw new Win32Exception(Marshal.GetLastWin32Error()); }

			try
			{
				// On input this is the buffer capacity, matching the StringBuilder's 1024. On
				// success the API writes back the number of characters copied.
				int size = 1024;
				if (QueryFullProcessImageName(hprocess, 0, stringBuilder, ref size))
				{
					return stringBuilder.ToString();
				}
			}
			finally
			{
				CloseHandle(hprocess);
			}

			// Reached when the query returns false, after the finally block has closed the handle.
			throw new Win32Exception(Marshal.GetLastWin32Error());
		}

	}
}
