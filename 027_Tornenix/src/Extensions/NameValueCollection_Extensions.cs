/*
 * Reads typed settings from a NameValueCollection by name. The default is used only when the
 * indexer returns null, which happens when the name is absent or its stored value is null. A
 * present value is parsed with the type's Parse method, so an empty or malformed string throws
 * FormatException or OverflowException instead of yielding the default. Each type has a plain and
 * a nullable overload, picked by the static type of defaultValue. Only the enum overload uses
 * TryParse and falls back on bad input.
 */
using System;
using System.Collections.Specialized;

namespace Tornenix.Extensions
{
    public static class NameValueCollection_Extensions
    {
        /// <summary>
        /// Returns the stored string as is, including an empty one.
        /// </summary>
        public static string? Get(this NameValueCollection nvc, string name, string defaultValue)
        {
            string? s = nvc[name];
            return s ?? defaultValue;
        }


        public static sbyte Get(this NameValueCollection nvc, string name, sbyte defaultValue)
        {
            string? val = nvc[name];
            // Parse uses the current culture; "-5" parses, but "200" throws OverflowException
            // because sbyte stops at 127.
            return val == null ? defaultValue : sbyte.Parse(val);
        }


        public static sbyte? Get(this NameValueCollection nvc, string name, sbyte? defaultValue)
        {
            string? val = nvc[name];
            // A bare null literal matches several overloads and does not compile, so callers pass
            // a typed null such as (sbyte?)null; the result is null only when the indexer returns
            // null.
            return val == null ? defaultValue : sbyte.Parse(val);
        }


        public static short Get(this NameValueCollection nvc, string name, short defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : short.Parse(val);
        }


        public static short? Get(this NameValueCollection nvc, string name, short? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : short.Parse(val);
        }



        public static int Get(this NameValueCollection nvc, string name, int defaultValue)
        {
            string? val = nvc[name];
            // When a name was added several times, the indexer returns the values joined by
            // commas, e.g. "1,2", which int.Parse rejects with FormatException.
            return val == null ? defaultValue : int.Parse(val);
        }


        public static int? Get(this NameValueCollection nvc, string name, int? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : int.Parse(val);
        }


        public static long Get(this NameValueCollection nvc, string name, long defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : long.Parse(val);
        }


        public static long? Get(this NameValueCollection nvc, string name, long? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : long.Parse(val);
        }


        public static byte Get(this NameValueCollection nvc, string name, byte defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : byte.Parse(val);
        }


        public static byte? Get(this NameValueCollection nvc, string name, byte? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : byte.Parse(val);
        }


        public static ushort Get(this NameValueCollection nvc, string name, ushort defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : ushort.Parse(val);
        }


        public static ushort? Get(this NameValueCollection nvc, string name, ushort? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : ushort.Parse(val);
        }


        public static uint Get(this NameValueCollection nvc, string name, uint defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : uint.Parse(val);
        }


        public static uint? Get(this NameValueCollection nvc, string name, uint? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : uint.Parse(val);
        }


        public static ulong Get(this NameValueCollection nvc, string name, ulong defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : ulong.Parse(val);
        }


        public static ulong? Get(this NameValueCollection nvc, string name, ulong? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : ulong.Parse(val);
        }


        public static bool Get(this NameValueCollection nvc, string name, bool defaultValue)
        {
            string? val = nvc[name];
            // bool.Parse accepts True or False in any letter case, with surrounding whitespace,
            // but not 1 or 0.
            return val == null ? defaultValue : bool.Parse(val);
        }


        public static bool? Get(this NameValueCollection nvc, string name, bool? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : bool.Parse(val);
        }


        public static TimeSpan Get(this NameValueCollection nvc, string name, TimeSpan defaultValue)
        {
            string? val = nvc[name];
            // TimeSpan.Parse reads forms such as 00:05:00 for five minutes or 1.02:00:00 for one
            // day and two hours.
            return val == null ? defaultValue : TimeSpan.Parse(val);
        }


        public static TimeSpan? Get(this NameValueCollection nvc, string name, TimeSpan? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : TimeSpan.Parse(val);
        }


        public static Guid Get(this NameValueCollection nvc, string name, Guid defaultValue)
        {
            string? val = nvc[name];
            // Guid.Parse accepts the usual formats with or without hyphens, braces or parentheses.
            return val == null ? defaultValue : Guid.Parse(val);
        }


        public static Guid? Get(this NameValueCollection nvc, string name, Guid? defaultValue)
        {
            string? val = nvc[name];
            return val == null ? defaultValue : Guid.Parse(val);
        }



        public static T Get<T>(this NameValueCollection nvc, string name, T defaultValue)
             where T : struct, Enum
        {
            string? val = nvc[name];
            // This Enum.TryParse call is case-sensitive and also accepts numeric strings and
            // comma-separated flag names. A numeric string that matches no defined member still
            // parses, and only an unparsable value falls back to defaultValue.
            return val != null && Enum.TryParse(val, out T val2) ? val2 : defaultValue;
        }



        public static bool ContainsKey(this NameValueCollection nvc, string name)
        {
            // Returns false both for a missing name and for a name stored with a null value,
            // because the indexer returns null in both cases.
            return nvc![name] != null;
        }
    }
}
