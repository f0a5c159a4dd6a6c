/*
 * Typed reads from a NameValueCollection: each Get overload returns defaultValue when the name is
 * absent, otherwise parses the stored string with the target type's Parse method, so text that
 * does not parse throws rather than falling back. The enum overload is the exception, using
 * TryParse and falling back to the default. ContainsKey treats a name whose value is null as
 * absent.
 */
using System;
using System.Collections.Specialized;

namespace Tornenix.Extensions
{
    public static class NameValueCollection_Extensions
    {
        public static string Get(this NameValueCollection nvc, string name, string defaultValue)
        {
            // Absent names and names stored with a null value both give defaultValue, since the
            // indexer returns null for either.
            return nvc[name] ?? defaultValue;
        }

        public static short Get(this NameValueCollection nvc, string name, short defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return short.Parse(value);
        }

        /// <summary>
        /// defaultValue may itself be null, but a present value is still parsed strictly.
        /// </summary>
        public static short? Get(this NameValueCollection nvc, string name, short? defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return short.Parse(value);
        }

        /// <summary>
        /// A name added twice, e.g. with 5 and 7, reads back as "5,7", which int.Parse rejects.
        /// </summary>
        public static int Get(this NameValueCollection nvc, string name, int defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return int.Parse(value);
        }

        public static int? Get(this NameValueCollection nvc, string name, int? defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return int.Parse(value);
        }

        public static long Get(this NameValueCollection nvc, string name, long defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return long.Parse(value);
        }

        public static long? Get(this NameValueCollection nvc, string name, long? defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return long.Parse(value);
        }

        public static bool Get(this NameValueCollection nvc, string name, bool defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            // bool.Parse accepts only True or False in any case, so "1" or "yes" throws.
            return bool.Parse(value);
        }

        public static bool? Get(this NameValueCollection nvc, string name, bool? defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return bool.Parse(value);
        }
        public static TimeSpan Get(this NameValueCollection nvc, string name, TimeSpan defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            // TimeSpan.Parse reads forms such as "00:30:00" for thirty minutes or "1.02:00:00" for
            // one day and two hours.
            return TimeSpan.Parse(value);
        }
        public static TimeSpan? Get(this NameValueCollection nvc, string name, TimeSpan? defaultValue)
        {
            var value = nvc[name];
            if (value == null)
                return defaultValue;

            return TimeSpan.Parse(value);
        }
        /// <summary>
        /// Enum.TryParse also accepts numeric strings, e.g. "3" maps to the value 3 even if no
        /// member defines it.
        /// </summary>
        public static T Get<T>(this NameValueCollection nvc, string name, T defaultValue) where T : struct, Enum
        {
            var value = nvc[name];
            return value != null && Enum.TryParse(value, out T parsedResult) ? parsedResult : defaultValue;
        }
        /// <summary>
        /// Tests the indexer, so a name present with only a null value counts as missing.
        /// </summary>
        public static bool ContainsKey(this NameValueCollection nvc, string name) 
        {

            return nvc[name] != null;
        }
    }
}
