/*
 * Compresses a byte array with GZip behind a 4-byte prefix holding the uncompressed length, and
 * reverses that format. The prefix uses BitConverter's machine byte order, so both calls must run
 * on machines of the same endianness.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_ByteArray {
		public static byte[] GZipCompress(this byte[] buffer) {
			using (MemoryStream memStream = new MemoryStream()) {
				// leaveOpen is true so memStream stays readable after Close, which flushes the
				// GZip footer before the bytes are copied out.
				GZipStream gzStream = new GZipStream(memStream, CompressionMode.Compress, true);
				gzStream.Write(buffer, 0, buffer.Length);
				gzStream.Close();
				memStream.Position = 0;

				byte[] gzBuffer = new byte[memStream.Length];
				memStream.Read(gzBuffer, 0, gzBuffer.Length);

				byte[] wrapBuffer = new byte[gzBuffer.Length + sizeof(Int32)];
				Buffer.BlockCopy(gzBuffer, 0, wrapBuffer, sizeof(Int32), gzBuffer.Length);
				// The original length goes in front so GZipDecompress can size its output array
				// before reading.
				Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, wrapBuffer, 0, sizeof(Int32));
				return wrapBuffer;
			}
		}

		public static byte[] GZipDecompress(this byte[] gzBuffer) {
			using (MemoryStream memStream = new MemoryStream()) {
				// The first four bytes are the length prefix; the rest is the GZip stream.
				int bufSize = BitConverter.ToInt32(gzBuffer, 0);
				memStream.Write(gzBuffer, sizeof(Int32), gzBuffer.Length - sizeof(Int32));
				memStream.Position = 0;

				GZipStream gzStream = new GZipStream(memStream, CompressionMode.Decompress);

				byte[] buffer = new byte[bufSize];
				int totalRead = 0;
				// Read may return fewer bytes than asked, so it loops; if the stream ends early
				// the unfilled tail stays zero.
				while (totalRead < buffer.Length) {
					int read = gzStream.Read(buffer, totalRead, buffer.Length - totalRead);
					if (read == 0)
						break;
					totalRead += read;
				}
				return buffer;
			}
		}
	}
}
