/*
 * Lookup and bulk-update helpers for dictionaries. The GetValueOrDefault overloads treat a null
 * dictionary or a missing key as the default. The string-valued overloads also parse the stored
 * text into the type of the default and fall back to it when parsing fails. The range helpers
 * treat duplicates differently: AddRange, FluentAddRange and Clone keep existing entries, Add
 * throws, and Merge overwrites.
 */
namespace Tornenix.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public static class IDictionary_Extensions
    {
        /// <summary>
        /// A null dictionary returns default(TValue) just like a missing key, so a result of 0 or
        /// null cannot tell a stored default from an absent entry.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            if (dictionary == null)
            {
                return default(TValue);
            }

            if (dictionary.TryGetValue(key, out TValue value) == false)
            {
                return default(TValue);
            }

            return value;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            if (dictionary == null)
            {
                return defaultValue;
            }

            return dictionary.TryGetValue(key, out TValue value) == false ? defaultValue : value;
        }

        /// <summary>
        /// The type of defaultValue picks the overload. With {"port":"8080"}, passing (int)0 parses
        /// to 8080 and "abc" gives 0; for this byte overload, "300" is out of range and also gives
        /// the default. Parsing follows TryParse, which uses the current culture.
        /// </summary>
        public static byte GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, byte defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (byte.TryParse(dictionary[key], out byte result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static sbyte GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, sbyte defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (sbyte.TryParse(dictionary[key], out sbyte result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static short GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, short defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (short.TryParse(dictionary[key], out short result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static ushort GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, ushort defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (ushort.TryParse(dictionary[key], out ushort result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static int GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, int defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (int.TryParse(dictionary[key], out int result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static uint GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, uint defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (uint.TryParse(dictionary[key], out uint result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static long GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, long defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (long.TryParse(dictionary[key], out long result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static ulong GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, ulong defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (ulong.TryParse(dictionary[key], out ulong result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any letter case, with surrounding white
        /// space, but not "1" or "yes", which return the default.
        /// </summary>
        public static bool GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, bool defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (bool.TryParse(dictionary[key], out bool result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        /// <summary>
        /// TimeSpan.TryParse reads forms such as "00:30:00" or "1.02:00:00" and uses the current
        /// culture.
        /// </summary>
        public static TimeSpan GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, TimeSpan defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (TimeSpan.TryParse(dictionary[key], out TimeSpan result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static Guid GetValueOrDefault<TKey>(this IDictionary<TKey, string> dictionary, TKey key, Guid defaultValue)
        {
            if (dictionary != null && dictionary.ContainsKey(key))
            {
                return (Guid.TryParse(dictionary[key], out Guid result)) ? result : defaultValue;
            }

            return defaultValue;
        }

        public static void AddRange<T1, T2>(this Dictionary<T1, T2> source, Dictionary<T1, T2> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Keys already in source are skipped, so existing values win: source {a:1} with
            // collection {a:9, b:2} becomes {a:1, b:2}.
            foreach (var item in collection.Where(item => !source.ContainsKey(item.Key)))
            {
                source.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Adds the specified key and value to the dictionary, returning the dictionary.
        /// </summary>
        public static Dictionary<T1, T2> FluentAdd<T1, T2>(this Dictionary<T1, T2> source, T1 key, T2 value)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Dictionary.Add throws on a key that is already present, so a duplicate breaks the
            // chain instead of overwriting.
            source.Add(key, value);

            return source;
        }

        /// <summary>
        /// Adds the contents of a dictionary to the dictionary, returning the dictionary.
        /// </summary>
        public static Dictionary<T1, T2> FluentAddRange<T1, T2>(this Dictionary<T1, T2> source, Dictionary<T1, T2> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Uses the same skip-existing rule as AddRange, then returns source for chaining.
            foreach (var item in collection.Where(item => !source.ContainsKey(item.Key)))
            {
                source.Add(item.Key, item.Value);
            }
            return source;
        }

        public static Dictionary<T1, T2> Clone<T1, T2>(this Dictionary<T1, T2> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // The copy is shallow: reference-type values are shared with the source, and the new
            // dictionary uses the default key comparer rather than the source's.
            var dest = new Dictionary<T1, T2>();
            dest.AddRange(source);
            return dest;
        }

        /// <summary>
        /// Removes all keys from a dictionary
        /// </summary>
        public static void RemoveAll<T1, T2>(this IDictionary<T1, T2> dict, params T1[] keys)
        {
            // Keys that are not present are ignored, since Remove just returns false for them.
            foreach (var key in keys)
            {
                dict.Remove(key);
            }
        }

        /// <summary>
        /// Gets a value or add a new one, taking from valueFactory.
        /// </summary>
        public static T GetOrAdd<T>(this IDictionary hashtable, object key, Func<T> valueFactory) where T : class
        {
            // The as-cast makes a missing key, a null value and a value of another type all look
            // like null, so each of them is replaced by the factory's result.
            T value = hashtable[key] as T;

            if (value == null)
            {
                // The assignment stores the new value and yields it for the cast. A factory that
                // returns null stores null, so the factory runs again on the next call.
                value = (T)(hashtable[key] = valueFactory());
            }

            return value;
        }

        /// <summary>
        /// Adds or overwrites the key in the dictionary.
        /// </summary>
        public static void AddOrSet<T1, T2>(this IDictionary<T1, T2> dict, T1 key, T2 value)
        {
            // Gives the same outcome as assigning through the indexer, which also adds or
            // overwrites.
            if (dict.ContainsKey(key))
            {
                dict[key] = value;
            }
            else
            {
                dict.Add(key, value);
            }
        }

        public static void RenameKey<TKey, TValue>(this IDictionary<TKey, TValue> dic, TKey fromKey, TKey toKey)
        {
            // A missing fromKey makes the indexer throw before anything is removed; an existing
            // toKey is overwritten.
            TValue value = dic[fromKey];
            dic.Remove(fromKey);
            dic[toKey] = value;
        }

        public static void Add<TKey, TValue>(this IDictionary<TKey, TValue> dic, IDictionary<TKey, TValue> data)
        {
            if (data == null)
            {
                return;
            }

            foreach (var item in data)
            {
                // Add throws on the first key already in dic, and entries copied before it stay in
                // place.
                dic.Add(item.Key, item.Value);
            }
        }

        public static void Merge<TKey, TValue>(this IDictionary<TKey, TValue> dic, IDictionary<TKey, TValue> data)
        {
            if (data == null)
            {
                return;
            }

            foreach (var item in data)
            {
                // The indexer overwrites, so on a shared key the value from data wins; null data
                // changes nothing.
                dic[item.Key] = item.Value;
            }
        }
    }
}
