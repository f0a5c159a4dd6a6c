/*
 * Returns the smaller or larger of two values using CompareTo; when the two compare equal, both
 * min and max return the first argument, v1.
 */
namespace Tornenix.Sme.Core
{
    using System;

    public static class MathX
    {
        public static T min<T>(T v1, T v2) where T : IComparable<T>
        {
            if (v1.CompareTo(v2) > 0)
            {
                return v2;
            }
            return v1;
        }

        public static T max<T>(T v1, T v2) where T : IComparable<T>
        {
            if (v1.CompareTo(v2) < 0)
            {
                return v2;
            }
            return v1;
        }
    }
}
