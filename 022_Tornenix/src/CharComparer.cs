/*
 * Provides one shared case-insensitive char comparer that lowers both chars with invariant-culture
 * rules before comparing them.
 */
using System;
using System.Collections.Generic;

namespace Tornenix
{
    public static class CharComparer
    {
        private class InvariantCultureIgnoreCaseComparer : IEqualityComparer<char>
        {
            public bool Equals(char c1, char c2)
            {
                return Char.ToLowerInvariant(c1) == Char.ToLowerInvariant(c2);
            }

            /// <summary>
            /// Hashing the lowered char keeps equal chars hashing alike: 'A' and 'a' both hash as
            /// 'a'.
            /// </summary>
            public int GetHashCode(char c1)
            {
                return Char.ToLowerInvariant(c1).GetHashCode();
            }
        }
        public static IEqualityComparer<char> InvariantCultureIgnoreCase = new InvariantCultureIgnoreCaseComparer();
    }
}
