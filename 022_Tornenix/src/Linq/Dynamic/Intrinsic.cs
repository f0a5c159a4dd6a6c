/*
 * Static helpers marked with DynamicLinqType so Dynamic LINQ query text can call them: one trims
 * trailing whitespace and passes null through, the other returns an enum's name and rejects null.
 */
using System;
using System.Linq.Dynamic.Core.CustomTypeProviders;

namespace Tornenix.Linq.Dynamic
{
    [DynamicLinqType]
    public static class Intrinsic
    {
        public static string TrimEnd(string s)
        {
            return s?.TrimEnd();
        }

        public static string EnumAsString(Enum value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            return value.ToString();
        }

    }
}
