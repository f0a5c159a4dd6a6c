/*
 * Checks whether a byte array begins with a given prefix by comparing bytes at the same positions.
 */
using System;

namespace Tornenix.Extensions
{
    public static class ByteArray_Extension
    {
        public static bool StartsWith(this byte[] source, byte[] value)
        {
            if (source is null)
                throw new NullReferenceException();

            if (value is null)
                throw new ArgumentNullException(nameof(value));

            // A prefix longer than the source cannot match, and an empty prefix skips the loop and
            // returns true.
            if (value.Length > source.Length)
                return false;

            for (int i = 0; i < value.Length; ++i)
                if (source[i] != value[i])
                    return false;

            return true;
        }
    }
}
