/*
 * Byte-array helpers for a prefix test, element-wise equality and an MD5 digest; no state is
 * shared between calls.
 */
using System;
using System.Collections;

using System.Security.Cryptography;

namespace Tornenix.Extensions
{
    public static class ByteArray_Extensions
    {
        public static bool StartsWith(this byte[] source, byte[] value)
        {
            if (source == null)
            {
                throw new NullReferenceException();
            }
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            if (value.Length > source.Length)
            {
                return false;
            }
            // Compares only the first value.Length bytes, so an empty value always matches;
            // {1,2,3} starts with {1,2} but not with {2}.
            for (int i = 0; i < value.Length; i++)
            {
                if (source[i] != value[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Check if two byte arrays are equal
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        public static bool IsEqual(this byte[] a1, byte[] a2)
        {
            // Compares length and each byte in order; two nulls count as equal, while a null and
            // an array do not.
            return StructuralComparisons.StructuralEqualityComparer.Equals(a1, a2);
        }

        /// <summary>
        /// Compute the MD5 hash of the data
        /// </summary>
        public static byte[] ToMd5Hash(this byte[] data)
        {
            // Null gives an empty array rather than a digest; an empty array still hashes to 16
            // bytes.
            if (data == null)
                return new byte[] { };

            using (var cryptoPro = new MD5CryptoServiceProvider())
            {
                return cryptoPro.ComputeHash(data);
            }
        }

    }
}
