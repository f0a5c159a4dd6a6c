/*
 * Declares the Windows calls used for file handles, file attributes, directories and shell icons,
 * with the constants, flags and structs they take. The file calls work on a handle from
 * CreateFile, which must be checked against INVALID_HANDLE_VALUE and later passed to CloseHandle.
 * For icons, SHGetFileInfo fills a ShFileInfo with an icon handle or an image index.
 * SHGetImageList then gives an IImageList whose GetIcon turns that index into an icon of the
 * chosen list's size.
 */
using System;
using System.Runtime.InteropServices;

namespace Tornenix.Extensions
{
	/// <summary>
	/// The Windows API calls of <see cref="FileAds"/>, <see cref="IconReader"/> and <see cref="DirectoryEx"/>.
	/// </summary>
	public static class NativeMethods
	{
		internal const int S_OK = 0;
		/// <summary>
		/// CreateFile reports failure with this value, not with zero, so callers compare against it
		/// before using the handle.
		/// </summary>
		internal static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);
		/// <summary>
		/// GetFileAttributes returns this when the path cannot be read. Only a different result can
		/// be tested for the FILE_ATTRIBUTE_DIRECTORY bit.
		/// </summary>
		internal const uint INVALID_FILE_ATTRIBUTES = 0xFFFFFFFF;
		internal const uint FILE_ATTRIBUTE_DIRECTORY = 0x10;
		internal const uint FILE_ATTRIBUTE_NORMAL = 0x80;

		/// <summary>
		/// These flags are combined with OR into SHGetFileInfo's uFlags. SHGFI_LARGEICON is zero,
		/// so a large icon is what you get whenever SHGFI_SMALLICON is not set. With
		/// SHGFI_USEFILEATTRIBUTES the shell goes by dwFileAttributes and the name alone, so the
		/// file need not exist.
		/// </summary>
		internal const int SHGFI_ICON = 0x100;
		internal const int SHGFI_SYSICONINDEX = 0x4000;
		internal const int SHGFI_LINKOVERLAY = 0x8000;
		internal const int SHGFI_LARGEICON = 0x0;
		internal const int SHGFI_SMALLICON = 0x1;
		internal const int SHGFI_PIDL = 0x8;
		internal const int SHGFI_USEFILEATTRIBUTES = 0x10;
		/// <summary>
		/// The SHIL values choose the image list that SHGetImageList returns. ILD_TRANSPARENT
		/// belongs in the flags of IImageList.GetIcon.
		/// </summary>
		internal const int SHIL_EXTRALARGE = 0x2;
		internal const int SHIL_JUMBO = 0x4;
		internal const int ILD_TRANSPARENT = 0x1;

		[Flags]
		internal enum EFileAccess : uint
		{
			GenericRead = 0x80000000,
			GenericWrite = 0x40000000,
		}

		[Flags]
		internal enum EFileShare : uint
		{
			Read = 0x1,
			Write = 0x2,
		}

		internal enum ECreationDisposition : uint
		{
			CreateAlways = 2,
			OpenExisting = 3,
			OpenAlways = 4,
		}

		internal enum EMoveMethod : uint
		{
			End = 2,
		}

		/// <summary>
		/// Shell special folders, for <see cref="IconReader.GetSystemIcon"/>.
		/// </summary>
		public enum CSIDL
		{
			Desktop = 0x00,
			Programs = 0x02,
			Personal = 0x05,
			Favorites = 0x06,
			Recent = 0x08,
			Drives = 0x11,
			Network = 0x12,
			Fonts = 0x14,
			Windows = 0x24,
			System = 0x25,
			ProgramFiles = 0x26,
		}

		/// <summary>
		/// The sequential Unicode layout and the fixed string lengths must match the native struct.
		/// cbSizeFileInfo is expected to be this struct's marshalled size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct ShFileInfo
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

		/// <summary>
		/// The system image list; the methods before GetIcon are declared only to keep its place in
		/// the interface.
		/// </summary>
		[ComImport, Guid("46EB5926-582E-4017-9FDF-E8998DAA0950"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		internal interface IImageList
		{
			/// <summary>
			/// PreserveSig keeps each HRESULT as the return value rather than throwing, so callers
			/// compare it with S_OK.
			/// </summary>
			[PreserveSig] int Add(IntPtr hbmImage, IntPtr hbmMask, ref int pi);
			[PreserveSig] int ReplaceIcon(int i, IntPtr hicon, ref int pi);
			[PreserveSig] int SetOverlayImage(int iImage, int iOverlay);
			[PreserveSig] int Replace(int i, IntPtr hbmImage, IntPtr hbmMask);
			[PreserveSig] int AddMasked(IntPtr hbmImage, int crMask, ref int pi);
			[PreserveSig] int Draw(IntPtr pimldp);
			[PreserveSig] int Remove(int i);
			[PreserveSig] int GetIcon(int i, int flags, ref IntPtr picon);
		}

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern IntPtr CreateFile(string lpFileName, EFileAccess dwDesiredAccess, EFileShare dwShareMode, IntPtr lpSecurityAttributes, ECreationDisposition dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern bool CloseHandle(IntPtr hObject);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern uint GetFileSize(IntPtr hFile, IntPtr lpFileSizeHigh);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern int ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);

		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

		/// <summary>
		/// With EMoveMethod.End, the distance counts from the end of the file, so a distance of 0
		/// places the next WriteFile after the last byte.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		internal static extern uint SetFilePointer(IntPtr hFile, int lDistanceToMove, IntPtr lpDistanceToMoveHigh, EMoveMethod dwMoveMethod);

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern uint GetFileAttributes(string lpFileName);

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool CreateDirectory(string lpPathName, IntPtr lpSecurityAttributes);

		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref ShFileInfo psfi, int cbSizeFileInfo, int uFlags);

		/// <summary>
		/// This overload takes an item ID list instead of a path and is meant for use with
		/// SHGFI_PIDL, such as the one SHGetSpecialFolderLocation returns.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		internal static extern IntPtr SHGetFileInfo(IntPtr pszPath, uint dwFileAttributes, ref ShFileInfo psfi, int cbSizeFileInfo, int uFlags);

		/// <summary>
		/// Imported by ordinal rather than by name. It returns an HRESULT, and ppv is valid only
		/// when that result is S_OK.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "#727")]
		internal static extern int SHGetImageList(int iImageList, ref Guid riid, out IImageList ppv);

		[DllImport("shell32.dll")]
		internal static extern int SHGetSpecialFolderLocation(IntPtr hwndOwner, int nFolder, ref IntPtr ppidl);
	}
}
