/*
 * Exchanges two variables by reference, either always or only when their order is wrong, and
 * reports whether an exchange happened.
 */
namespace Tornenix.Sme.Core
{
    using System;

    internal class Swap
    {
        public static void swap<T>(ref T v1, ref T v2) where T : IComparable<T>
        {
            T temp = v1;
            v1 = v2;
            v2 = temp;
        }

        /// <summary>
        /// Afterwards v1 is not less than v2; equal values are left in place and false is returned.
        /// </summary>
        public static bool swapIfLess<T>(ref T v1, ref T v2) where T : IComparable<T>
        {
            if (v1.CompareTo(v2) < 0)
            {
                swap<T>(ref v1, ref v2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Afterwards v1 is not greater than v2, e.g. 5 and 3 become 3 and 5 and true is returned.
        /// </summary>
        public static bool swapIfGreater<T>(ref T v1, ref T v2) where T : IComparable<T>
        {
            if (v1.CompareTo(v2) > 0)
            {
                swap<T>(ref v1, ref v2);
                return true;
            }
            return false;
        }
    }
}
