using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Tornenix.Extensions;

/// <summary>
/// Contains static methods to retrieve shell icons. Supports IShellItemImageFactory, SHGetFileInfo, and SHGetSpecialFolderLocation methods.
/// </summary>
public static class IconReader {
    [DllImport("user32.dll")]
    private static extern bool DestroyIcon(IntPtr hIcon);
    ///<summary>Gets an icon of the given size from a file path.
    /// Depending on the size, it either uses the SHGetFileInfo
    /// or the IImageList object to retrieve the icon.</summary>
    ///<param name="fileName">The file path to get the icon from.</param>
    ///<param name="size">The size of the icon.</param>
    ///<param name="linkOverlay">Whether to include the link icon.</param>
    ///<returns>The icon of the given size for the file path.</returns>
    public static Icon? GetFileIcon(string fileName, IconSize size, bool linkOverlay = false) => (size > IconSize.Large
            ? getFileExtralargeOrJumbo(fileName, size == IconSize.Jumbo, linkOverlay)
            : getFileSmallOrLarge(fileName, size == IconSize.Small, linkOverlay));

    ///<summary>Gets an icon from the given file path. If small is true, it gets the small icon. Otherwise, it gets the large icon.</summary>
    ///<param name="fileName">The file path to get the icon from.</param>
    ///<param name="small">Should this be the small icon</param>
    ///<param name="linkOverlay">Whether to include the link icon</param>
    ///<returns></returns>
    private static Icon? getFileSmallOrLarge(string fileName, bool small, bool linkOverlay = false) {
        // SHGFI_USEFILEATTRIBUTES makes the shell pick the icon from the name and the attributes
        // passed below, so the file need not exist on disk.
        int flags = NativeMethods.SHGFI_ICON
            | NativeMethods.SHGFI_USEFILEATTRIBUTES
            | (linkOverlay ? NativeMethods.SHGFI_LINKOVERLAY : 0)
            | (small ? NativeMethods.SHGFI_SMALLICON : NativeMethods.SHGFI_LARGEICON);

        var shinfo = new NativeMethods.ShFileInfo();
        // The return value is discarded, so when the call fails hIcon stays zero and
        // Icon.FromHandle receives a zero handle.
        _ = NativeMethods.SHGetFileInfo(
            pszPath: fileName,
            dwFileAttributes: NativeMethods.FILE_ATTRIBUTE_NORMAL,
            psfi: ref shinfo,
            cbSizeFileInfo: Marshal.SizeOf(shinfo),
            uFlags: flags
        );

        // Copy (clone) the returned icon to a new object, thus allowing us to clean-up properly
        using var icon = Icon.FromHandle(shinfo.hIcon);
        // Icon.FromHandle does not own the shell handle; the clone is a separate object the caller
        // can dispose, and the temporary wrapper is disposed on return.
        var clone = (Icon)icon.Clone();
        _ = DestroyIcon(shinfo.hIcon);
        return clone;
    }

    ///<summary>Gets an icon from the given file path. If jumbo is true, it gets the jumbo icon. Otherwise, it gets the extra large icon.</summary>
    ///<exception cref="Exception"></exception>
    ///<param name="fileName">The file path to get the icon from.</param>
    ///<param name="jumbo">Is the icon size jumbo</param>
    ///<param name="linkOverlay">Whether to include the link icon</param>
    ///<returns></returns>
    private static Icon? getFileExtralargeOrJumbo(string fileName, bool jumbo, bool linkOverlay = false) {
        // Only the system image list index is requested here; the extra large and jumbo images
        // come from a separate image list looked up by that index.
        int flags = NativeMethods.SHGFI_SYSICONINDEX | NativeMethods.SHGFI_USEFILEATTRIBUTES | (linkOverlay ? NativeMethods.SHGFI_LINKOVERLAY : 0);

        var shinfo = new NativeMethods.ShFileInfo();
        _ = NativeMethods.SHGetFileInfo(
            pszPath: fileName,
            dwFileAttributes: NativeMethods.FILE_ATTRIBUTE_NORMAL,
            psfi: ref shinfo,
            cbSizeFileInfo: Marshal.SizeOf(shinfo),
            uFlags: flags
        );

        int iconIndex = shinfo.iIcon;

        // Get the System IImageList object from the Shell
        string? iidImageListGuid = typeof(NativeMethods.IImageList)
            .GetCustomAttribute<GuidAttribute>()
            ?.Value;
        // The IID is read from the Guid attribute on the IImageList interface, so the interop
        // declaration and the requested interface always match.
        _ = iidImageListGuid ?? throw new Exception("iidImageListGuid is null.");
        var iImageListGuid = new Guid(iidImageListGuid);
        // SHIL_JUMBO and SHIL_EXTRALARGE pick which system image list is returned; the index from
        // SHGetFileInfo is valid in either list.
        int imageListSize = jumbo ? NativeMethods.SHIL_JUMBO : NativeMethods.SHIL_EXTRALARGE;
        int result = NativeMethods.SHGetImageList(imageListSize, ref iImageListGuid, out var iml);
        if (result != NativeMethods.S_OK) {
            // GetExceptionForHR returns null for success codes, so the fallback throw covers a
            // non-S_OK code that still maps to no exception.
            throw Marshal.GetExceptionForHR(result)
                ?? throw new Exception("Marshal.GetExceptionForHR is null here.");
        }

        // Get the icon
        var hIcon = IntPtr.Zero;
        // ILD_TRANSPARENT draws the image with its mask so the background stays transparent.
        result = iml.GetIcon(iconIndex, NativeMethods.ILD_TRANSPARENT, ref hIcon);
        if (result != NativeMethods.S_OK) {
            throw Marshal.GetExceptionForHR(result)
                ?? throw new Exception("Marshal.GetExceptionForHR is null here.");
        }

        // Copy (clone) the returned icon to a new object, thus allowing us to clean-up properly
        using var icon = Icon.FromHandle(hIcon);
        var clone = (Icon)icon.Clone();
        _ = DestroyIcon(hIcon);
        return clone;
    }

    ///<summary>Gets a system icon from the specified CSIDL.</summary>
    ///<exception cref="Exception"></exception>
    ///<param name="small">Should this be the small icon</param>
    ///<param name="csidl">The system icon</param>
    ///<returns></returns>
    public static Icon? GetSystemIcon(bool small, NativeMethods.CSIDL csidl) {
        // SHGFI_PIDL tells SHGetFileInfo that pszPath holds an item ID list rather than a path
        // string.
        int flags = NativeMethods.SHGFI_ICON | NativeMethods.SHGFI_PIDL | NativeMethods.SHGFI_USEFILEATTRIBUTES | (small ? NativeMethods.SHGFI_SMALLICON : 0);

        var hFolder = IntPtr.Zero;
        int result = NativeMethods.SHGetSpecialFolderLocation(
            hwndOwner: IntPtr.Zero,
            nFolder: (int)csidl,
            ppidl: ref hFolder
        );
        // On failure no ID list was allocated, so the method throws before the try block and
        // nothing has to be freed.
        if (result != NativeMethods.S_OK) {
            throw Marshal.GetExceptionForHR(result)
                    ?? throw new Exception("Marshal.GetExceptionForHR is null here.");
        }

        try {
            // Get the small icon of the given CSIDL folder type
            NativeMethods.ShFileInfo shfi = new NativeMethods.ShFileInfo();

            _ = NativeMethods.SHGetFileInfo(
                    pszPath: hFolder,
                    dwFileAttributes: 0,
                    psfi: ref shfi,
                    cbSizeFileInfo: Marshal.SizeOf(shfi),
                    uFlags: flags
            );

            using var icon = Icon.FromHandle(shfi.hIcon);
            var clone = (Icon)icon.Clone();
            _ = DestroyIcon(shfi.hIcon);
            return clone;
        }
        finally {
            // The ID list from SHGetSpecialFolderLocation is allocated by the shell and is
            // released here even when SHGetFileInfo or the clone throws.
            if (hFolder != IntPtr.Zero) {
                Marshal.FreeCoTaskMem(hFolder);
            }
        }
    }
}
