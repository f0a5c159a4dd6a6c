/*
 * Compares byte arrays by content, through one lazily created Default instance. Equals checks the
 * lengths and then the bytes via the C runtime memcmp, while GetHashCode folds each byte into a
 * polynomial hash, so equal contents hash equally.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices; 

namespace Tornenix.Extensions
{
    /// <summary>
    /// Equality comparer for byte arrays that compares their contents.
    /// </summary>
    public class ByteArrayComparer : EqualityComparer<byte[]> 
    {
        private static readonly Lazy<ByteArrayComparer> lazyDefault = new Lazy<ByteArrayComparer>(() => new ByteArrayComparer());
        public static ByteArrayComparer Default => lazyDefault.Value;

        private ByteArrayComparer() { }

        public override bool Equals(byte[]? left, byte[]? right)
        {
            // The same reference, including two nulls, is equal, but a single null never equals an
            // array.
            return left == right || (left != null && right != null && byteArrayCompare(left, right));
        }

        public override int GetHashCode(byte[] value)
        {
            if (value == null) 
            {
                throw new ArgumentNullException(nameof(value));
            }

            int R_HASH_MULTIPLIER = 314;
            int R_HASH_NEXT_MULTIPLIER = 159;
            int retVal = 0;

            for (int i = 0; i < value.Length; i++)
            {
                // The multiplier itself grows each step. For {1, 2}, retVal becomes 1, the
                // multiplier becomes 314*159 = 49926, and the result is 1*49926 + 2 = 49928.
                retVal = retVal * R_HASH_MULTIPLIER + value[i];
                R_HASH_MULTIPLIER = R_HASH_MULTIPLIER * R_HASH_NEXT_MULTIPLIER;
            }

            return retVal;
        }

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int memcmp(byte[] b1, byte[] b2, long count);

        static bool byteArrayCompare(byte[] b1, byte[] b2)
        {
            // Lengths are compared first, so memcmp never reads past either array, and two empty
            // arrays are equal.
            return b1.Length == b2.Length && memcmp(b1, b2, b1.Length) == 0;
        }
    }
}
