using System;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Both bounds are inclusive and min is not checked against max; if min is greater than max,
    /// the result is always false.
    /// </summary>
    public static class Between_Extensions
    {
        /// <summary>
        /// Returns true if source is between min and max (inclusive)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static bool Between<T>(this T value, T min, T max) where T : IComparable
        {
            // CompareTo is called on value, so a null reference-typed value throws.
            return value.CompareTo(min) >= 0 && value.CompareTo(max) <= 0;
        }
    }
}
