/*
 * Copies a zip entry's decompressed content into a new byte array, going through a pooled memory
 * stream that is disposed once the copy returns.
 */
using Tornenix.Extensions;
using System.IO.Compression;

namespace Tornenix.Extensions;

public static class ZipArchiveEntry_Extensions {
  public static byte[] ExtractToBuffer(this ZipArchiveEntry zipArchiveEntry) {
    using var ms = RecyclableStreamManager.Instance.GetStream("ZipArchiveEntry.ExtractToBuffer");
    using var stream = zipArchiveEntry.Open();
    stream.CopyTo(ms);
    return ms.ToArray();
  }
}
