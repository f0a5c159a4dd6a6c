/*
 * Gzip-compresses strings or bytes into byte arrays and back. The string overloads only encode or
 * decode and then call the byte overloads, and UTF-8 is the default only when compressing.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Tornenix.Extensions
{
	internal static class CompressHelper
	{
		public static byte[] Compress(string data, Encoding encoding=null)
		{
			return Compress((encoding ?? Encoding.UTF8).GetBytes(data));
		}

		public static byte[] Compress(byte[] data)
		{
			using (var memoryStream = new MemoryStream())
			{
				using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Compress))
				{
					gzipStream.Write(data, 0, data.Length);
				}
				// The gzip stream has already been disposed here, which writes its remaining data
				// and footer into the memory stream. Reading the array before that would give
				// incomplete output.
				return memoryStream.ToArray();
			}
		}

		public static string Decompress(byte[] data, Encoding encoding)
		{
			return encoding.GetString(Decompress(data));
		}

		public static byte[] Decompress(byte[] data)
		{
			using (var memoryStream = new MemoryStream(data))
			{
				using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
				{
					using (var resultStream = new MemoryStream())
					{
						gzipStream.CopyTo(resultStream);
						return resultStream.ToArray();
					}
				}
			}
		}
	}
}
