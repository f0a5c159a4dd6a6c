using System.Text;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Thin wrappers; the compression format and its behaviour on null or empty input come from
    /// CompressHelper.
    /// </summary>
    public static class Compress_Extension
    {
        /// <summary>
        /// Comprime il testo in un'array di byte usando UTF-8
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Compress(this string data)
        {
            // Text is encoded as UTF-8, so decompression must decode with UTF-8 too.
            return CompressHelper.Compress(data);
        }

        /// <summary>
        /// Comprime il testo in un'array di byte
        /// </summary>
        /// <param name="data"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static byte[] Compress(this string data, Encoding encoding)
        {
            // The same encoding must be used to turn the decompressed bytes back into text.
            return CompressHelper.Compress(data, encoding);
        }

        /// <summary>
        /// Comprime l'array di byte passato in un nuovo array di byte
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Compress(this byte[] data)
        {
            return CompressHelper.Compress(data);
        }

        /// <summary>
        /// Decomprime l'array di byte passato in un nuovo array di byte
        /// </summary>        
        public static byte[] Decompress(this byte[] data)
        {
            // Input must come from Compress on this same helper.
            return CompressHelper.Decompress(data);
        }
    }
}
