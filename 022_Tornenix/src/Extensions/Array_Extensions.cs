/*
 * Extension methods that let a typed array call Array.IndexOf and Array.FindIndex directly; both
 * return -1 when nothing matches.
 */
using System;

namespace Tornenix.Extensions
{
    public static class Array_Extensions
    {
        /// <summary>
        /// extension of Array
        /// </summary>
        public static int IndexOf<T>(this T[] array, T value)
        {
            return Array.IndexOf(array, value);
        }

        public static int FindIndex<T>(this T[] array, Predicate<T> match)
        {
            return Array.FindIndex(array, match);
        }
    }
}
