/*
 * Reads and writes files and NTFS alternate data streams through Win32 calls, where a stream is
 * addressed as "file:stream". Each overload taking adsName builds that path with combine and calls
 * the matching single-path overload. The text methods encode or decode and then call the byte
 * methods, so all reading and writing ends in ReadAllBytes, WriteAllBytes or AppendAllBytes. Each
 * of these opens its own handle and closes it. Failures surface as exceptions, except that a read
 * whose open fails yields an empty array.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Tornenix.Extensions
{  
	/// <summary>
	/// Provides methods to manage files' NTFS Alternate Data Streams.
	/// </summary>
	public static class FileAds
	{ 
		public static bool Exists(string path, string adsName)
		{
			return Exists(combine(path, adsName));
		}

		public static byte[] ReadAllBytes(string path, string adsName)
		{
			return ReadAllBytes(combine(path, adsName));
		}

		public static bool WriteAllBytes(string path, string adsName, byte[] bytes)
		{
			return WriteAllBytes(combine(path, adsName), bytes);
		}

		public static bool AppendAllBytes(string path, string adsName, byte[] bytes)
		{
			return AppendAllBytes(combine(path, adsName), bytes);
		}

		public static string ReadAllText(string path, string adsName, Encoding? encoding=null)
		{
			return ReadAllText(combine(path, adsName), encoding);
		}

		public static bool WriteAllText(string path, string adsName, string contents, Encoding? encoding=null)
		{
			return WriteAllText(combine(path, adsName), contents, encoding);
		}

		public static bool AppendAllText(string path, string adsName, string contents, Encoding? encoding = null)
		{
			return AppendAllText(combine(path, adsName), contents, encoding);
		}

		public static bool Exists(string path)
		{
			uint attr = NativeMethods.GetFileAttributes(path);
			// A path that does not exist, or that names a directory, gives false.
			return attr != NativeMethods.INVALID_FILE_ATTRIBUTES && (attr & NativeMethods.FILE_ATTRIBUTE_DIRECTORY) == 0;
		}
		  

		/// <summary>
		/// Reads all contents of an ADS.
		/// </summary>
		/// <returns>Content of the ADS, or <code>new byte[0]</code> if no ADS is there.</returns>
		/// <exception cref="System.ComponentModel.Win32Exception">File cannot be opened</exception>
		public static byte[] ReadAllBytes(string path)
		{
			var streamHandle = NativeMethods.CreateFile(path, NativeMethods.EFileAccess.GenericRead, NativeMethods.EFileShare.Read, IntPtr.Zero, NativeMethods.ECreationDisposition.OpenExisting, 0, IntPtr.Zero);
			// An open that fails for any reason, not only a missing stream, returns an empty array
			// instead of throwing.
			if (streamHandle == NativeMethods.INVALID_HANDLE_VALUE)
			{
				return new byte[0];
			}

			// No high-order size output is requested, so the size comes back as one uint, and that
			// value sizes the buffer.
			var numBytesToRead = NativeMethods.GetFileSize(streamHandle, IntPtr.Zero);
			var buffer = new byte[numBytesToRead];
			var numBytesRead = 0u;
			try
			{ 
				var readOk = NativeMethods.ReadFile(streamHandle, buffer, numBytesToRead, ref numBytesRead, IntPtr.Zero);
				if (readOk == 0)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error());
				} 
				return buffer;
			}
			finally
			{ 
				NativeMethods.CloseHandle(streamHandle);
			}
		}


		public static bool WriteAllBytes(string path, byte[] bytes)
		{
			if (path == null)
			{
				throw new ArgumentNullException(nameof(path));
			}
			if (bytes==null)
			{
				throw new ArgumentNullException(nameof(bytes));
			}

			var dwDummyBytesWritten = 0u;
			// CreateAlways creates the target or truncates an existing one, so the old content is
			// replaced rather than partly overwritten.
			var streamHandle = NativeMethods.CreateFile(path, NativeMethods.EFileAccess.GenericWrite, NativeMethods.EFileShare.Write, IntPtr.Zero, NativeMethods.ECreationDisposition.CreateAlways, 0, IntPtr.Zero);
			if (streamHandle == NativeMethods.INVALID_HANDLE_VALUE)
			{
				// Any open failure is reported as FileNotFoundException for the path, whatever the
				// Win32 error was.
				throw new System.IO.FileNotFoundException(path);
			}
			try
			{
				var isWritten = NativeMethods.WriteFile(streamHandle, bytes, (uint)bytes.Length, ref dwDummyBytesWritten, IntPtr.Zero);
				if (!isWritten)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error());
				}
				// The method returns true or throws, and never returns false.
				return true;
			}
			finally
			{
				NativeMethods.CloseHandle(streamHandle);
			}
		}

		public static bool AppendAllBytes(string path, byte[] bytes)
		{
			if (path == null)
			{
				throw new ArgumentNullException(nameof(path));
			}
			if (bytes == null)
			{
				throw new ArgumentNullException(nameof(bytes));
			}

			var dwDummyBytesWritten = 0u;
			// OpenAlways opens an existing target or creates an empty one, so appending to a
			// missing stream creates it.
			IntPtr streamHandle = NativeMethods.CreateFile(path, NativeMethods.EFileAccess.GenericWrite, NativeMethods.EFileShare.Write, IntPtr.Zero, NativeMethods.ECreationDisposition.OpenAlways, 0, IntPtr.Zero);
			if (streamHandle == NativeMethods.INVALID_HANDLE_VALUE)
			{
				throw new Win32Exception(Marshal.GetLastWin32Error());
			}
			// The pointer moves to the end so the write lands after the existing content instead
			// of over its start.
			NativeMethods.SetFilePointer(streamHandle, 0, IntPtr.Zero, NativeMethods.EMoveMethod.End);
			var isWritten = NativeMethods.WriteFile(streamHandle, bytes, (uint)bytes.Length, ref dwDummyBytesWritten, IntPtr.Zero);
			var lastError = Marshal.GetLastWin32Error();
			NativeMethods.CloseHandle(streamHandle);
			if (isWritten)
			{
				return true;
			}
			// The error code is read before the handle is closed.
			throw new Win32Exception(lastError);
		}

		public static string ReadAllText(string path, Encoding? encoding=null)
		{
			// Reading defaults to UTF-8, and the empty array from a failed open decodes to an
			// empty string.
			return (encoding ?? Encoding.UTF8).GetString(ReadAllBytes(path));
		}

		/// <summary>
		/// Writing defaults to UTF-8 without a byte order mark. The second constructor argument
		/// makes encoding throw on invalid input such as a lone surrogate.
		/// </summary>
		static readonly Lazy<Encoding> lazyUTF8NoBOM = new Lazy<Encoding>(()=> new UTF8Encoding(false, true));
		private static readonly Encoding utf8NoBOM = lazyUTF8NoBOM.Value;

		public static bool WriteAllText(string path, string contents, Encoding? encoding=null)
		{
			return WriteAllBytes(path, (encoding ?? utf8NoBOM).GetBytes(contents));
		}

		public static bool AppendAllText(string path, string contents, Encoding? encoding = null)
		{
			return AppendAllBytes(path, (encoding ?? utf8NoBOM).GetBytes(contents));
		}

		static string combine(string path, string adsName)
		{
			// With adsName "meta", "c:\a.txt" becomes "c:\a.txt:meta". A null adsName leaves the
			// path unchanged, so the file itself is used.
			return adsName != null ? path + ":" + adsName : path;
		}

	} 
}
