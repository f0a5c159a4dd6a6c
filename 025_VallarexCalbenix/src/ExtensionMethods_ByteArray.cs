using System;
using System.IO;
using System.IO.Compression;

namespace Vallarex.Calbenix
{
    /// <summary>
    /// Compressed layout is a 4-byte uncompressed length in BitConverter byte order, followed by
    /// the GZip stream. For example, 1000 bytes that compress to 60 bytes give a 64-byte result,
    /// with 1000 in bytes 0 to 3. GZipDecompress expects exactly this layout.
    /// </summary>
    public static class ExtensionMethods_ByteArray
    {
        // GZIP compression amd decompression of arrays of bytes

        public static byte[] GZipCompress(this byte[] buffer)
        {
            // Create memory stream
            using (MemoryStream msCompressed = new MemoryStream())
            {
                // Wrap memory stream to compressed write softream
                GZipStream zs1 = new GZipStream(msCompressed, CompressionMode.Compress, true);
                // Write data
                zs1.Write(buffer, 0, buffer.Length);
                // Close writes the GZip footer. The leaveOpen argument (true) keeps msCompressed
                // readable after this.
                zs1.Close();
                // Now copy compressed data
                msCompressed.Position = 0;
                byte[] outBuffer = new byte[msCompressed.Length];
                msCompressed.Read(outBuffer, 0, outBuffer.Length);
                // Pack compressed data and length of uncompressed array together
                byte[] result = new byte[outBuffer.Length + 4];
                Buffer.BlockCopy(outBuffer, 0, result, 4, outBuffer.Length);
                Buffer.BlockCopy(
                    BitConverter.GetBytes(buffer.Length),
                    0, result, 0, 4);
                return result;
            }
        }
        /// <summary>
        /// The input must have the GZipCompress layout, because its first four bytes size the
        /// output. If the stream ends early, the loop stops and the rest of the array stays zero.
        /// </summary>
        public static byte[] GZipDecompress(this byte[] gzBuffer)
        {
            // Create memory stream
            using (MemoryStream msCompressed = new MemoryStream())
            {
                // Get uncompressed array length
                int dataLength = BitConverter.ToInt32(gzBuffer, 0);
                // Write compressed part to stream
                msCompressed.Write(gzBuffer, 4, gzBuffer.Length - 4);
                msCompressed.Position = 0;
                // Wrap stream with decompress
                GZipStream zs1 = new GZipStream(msCompressed, CompressionMode.Decompress);
                byte[] outBuffer = new byte[dataLength];
                int total = 0;
                int read;
                while (total < outBuffer.Length && (read = zs1.Read(outBuffer, total, outBuffer.Length - total)) > 0)
                    total += read;
                return outBuffer;
            }
        }

    }
}
