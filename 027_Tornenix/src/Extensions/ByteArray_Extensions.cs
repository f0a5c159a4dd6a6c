using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Byte array helpers; null input returns null wherever NotNullIfNotNull is declared.
    /// </summary>
    public static class ByteArray_Extensions
    {
        /// <summary>
        /// Represents the array of bytes as a string of hex digits
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="upperCase">if true, output will be in upper case</param>
        /// <param name="addTrailing0x">if true, '0x' will be added to the string of hex digits</param>
        /// <returns></returns> 
        [return: NotNullIfNotNull("bytes")]
        public static string? ToHexString(this byte[]? bytes, bool upperCase = false, bool addTrailing0x = false)
        {
            return HexStringHelper.ToHexString(bytes, upperCase, addTrailing0x);
        }

        /// <summary>
        /// The Obsolete attribute makes every caller get a warning, while the call itself still
        /// works.
        /// </summary>
        [ObsoleteAttribute("MD5 algorithm is no longer considered secure.")]
        [return: NotNullIfNotNull("data")]
        public static byte[]? ToMd5Hash(this byte[]? data)
        {
#pragma warning disable CA5351 // Non utilizzare funzioni di cifratura interrotte
#pragma warning disable CS0618

            if (data == null)
                return null;
            // Each call creates and disposes its own MD5 instance, so calls do not share state
            // across threads.
            using (var md5 = MD5.Create())
                return md5.ComputeHash(data);

#pragma warning restore CS0612
#pragma warning restore CA5351 // Non utilizzare funzioni di cifratura interrotte
        }

        /// <summary>
        /// rimuove UTF8 Byte Order Mark se presente
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        [return: NotNullIfNotNull("src")]
        public static byte[]? WithoutUTF8BOM(this byte[]? src)
        {
            if (src == null)
                return src;

            // The preamble is EF BB BF, so cnt is 3 here.
            byte[] pre = Encoding.UTF8.GetPreamble();
            int cnt = pre.Length;
            // Arrays shorter than the preamble are returned unchanged, with no exception.
            bool yn = src.Length >= cnt && src.AsSpan().Slice(0, cnt).ToArray().SequenceEqual(pre);

            // Without a BOM the same array instance comes back; with a BOM a new array comes back.
            if (!yn)
                return src;

            return src.Skip(cnt).ToArray();
        }

        /// <summary>
        /// Check if two byte arrays are equal
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        public static bool IsEqual(this byte[] a1, byte[] a2)
        {
            // Compares element by element; two nulls are equal, and null against an array is not.
            return StructuralComparisons.StructuralEqualityComparer.Equals(a1, a2);
        }
    }
}
