/*
 * Extension methods for List<T>: conditional adds, index-aware and chaining ForEach variants,
 * inserting relative to an existing element, treating a list of key/value pairs as a small lookup,
 * and fluent add helpers. Most methods throw ArgumentNullException for a null list and otherwise
 * change the list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Extensions
{
    public static class ListOf_Extensions
    {
        public static bool AddIf<T>(this List<T> list, T item, bool condition)
        {
            if (list == null)
                throw new ArgumentNullException("list");

            if (!condition)
                return false;

            list.Add(item);
            return true;
        }

        public static bool AddIf<T>(this List<T> list, T item, Func<bool> condition)
        {
            if (list == null)
                throw new ArgumentNullException("list");

            if (condition == null)
                throw new ArgumentNullException("condition");

            if (!condition())
                return false;

            list.Add(item);
            return true;
        }

       

        /// <summary>
        /// Same as List.ForEach but returns the list for chaining.
        /// </summary>
        public static List<T> FForEach<T>(this List<T> source, Action<T> action)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            source.ForEach(action);

            return source;
        }

        /// <summary>
        /// Passes each element with its zero-based position; changing the list inside action makes
        /// the enumerator throw.
        /// </summary>
        public static void ForEach<T>(this List<T> source, Action<T, int> action)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (action == null)
                throw new ArgumentNullException("action");

            int idx = 0;
            foreach (T item in source)
                action(item, idx++);
        }

        public static List<T> FForEach<T>(this List<T> source, Action<T, int> action)
        {
            ForEach(source, action);
            return source;
        }

        /// <summary>
        /// beforeThis is located with IndexOf. A null beforeThis inserts elem at the front and
        /// returns true; one that is not in the list also inserts at the front but returns false.
        /// </summary>
        public static bool InsertBefore<T>(this List<T> list, T elem, T beforeThis) where T : class
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            var beforThisx = (beforeThis == null) ? 0 : list.IndexOf(beforeThis);

            if (beforThisx == -1)
            {
                list.Insert(0, elem);
                return false;
            }

            list.Insert(beforThisx, elem);
            return true;
        }

        /// <summary>
        /// With no match, FirstOrDefault gives null, so elem goes to the front and true is
        /// returned.
        /// </summary>
        public static bool InsertBefore<T>(this List<T> list, T elem, Func<T, bool> selector) where T : class
        {
            var beforeThis = list.FirstOrDefault(selector);

            return InsertBefore(list, elem, beforeThis);
        }

        /// <summary>
        /// A null or absent afterThis appends elem and returns false; otherwise elem follows it,
        /// e.g. afterThis at index 2 puts elem at index 3.
        /// </summary>
        public static bool InsertAfter<T>(this List<T> list, T elem, T afterThis) where T : class
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            var afterThix = (afterThis == null) ? -1 : list.IndexOf(afterThis);

            if (afterThix == -1)
            {
                list.Add(elem);
                return false;
            }

            list.Insert(afterThix + 1, elem);

            return true;
        }

        public static bool InsertAfter<T>(this List<T> list, T elem, Func<T, bool> selector) where T : class
        {
            var afterThis = list.FirstOrDefault(selector);
            return InsertAfter(list, elem, afterThis);
        }

        /// <summary>
        /// With no matching key, Find returns a default pair, so the result is default(T2).
        /// </summary>
        public static T2 GetValue<T1, T2>(this List<KeyValuePair<T1, T2>> keyValuePairs, T1 key)
        {
            if (keyValuePairs == null)
                throw new ArgumentNullException("keyValuePairs");

            return keyValuePairs.Find(s => s.Key.Equals(key)).Value;
        }

        public static T GetValue<T>(this List<KeyValuePair<string, T>> keyValuePairs, string key, bool invariantCultureIgnoreCase = false)
        {
            if (keyValuePairs == null)
                throw new ArgumentNullException("keyValuePairs");

            if (!invariantCultureIgnoreCase)
            {
                return keyValuePairs.Find(s => s.Key.Equals(key)).Value;
            }

            return keyValuePairs.Find(s => s.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase)).Value;
        }

        /// <summary>
        /// Every pair with an equal key is removed before the new one is appended, so the key ends
        /// up once, at the end.
        /// </summary>
        public static List<KeyValuePair<T1, T2>> SetValue<T1, T2>(this List<KeyValuePair<T1, T2>> keyValuePairs, T1 key, T2 value)
        {
            if (keyValuePairs == null)
                throw new ArgumentNullException("keyValuePairs");

            keyValuePairs.RemoveAll(s => s.Key.Equals(key));
            keyValuePairs.Add(new KeyValuePair<T1, T2>(key, value));

            return keyValuePairs;
        }

        /// <summary>
        /// In ignore-case mode, keys differing only in case are removed too and the new pair keeps
        /// the given spelling.
        /// </summary>
        public static List<KeyValuePair<string, T>> SetValue<T>(this List<KeyValuePair<string, T>> keyValuePairs, string key, T value, bool invariantCultureIgnoreCase = false)
        {
            if (keyValuePairs == null)
                throw new ArgumentNullException("keyValuePairs");

            if (invariantCultureIgnoreCase)
            {
                keyValuePairs.RemoveAll(s => s.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
            }
            else
            {
                keyValuePairs.RemoveAll(s => s.Key.Equals(key));
            }

            keyValuePairs.Add(new KeyValuePair<string, T>(key, value));

            return keyValuePairs;
        }

        /// <summary>
        /// Returns the item rather than the list, so a newly built element can be kept in one
        /// expression.
        /// </summary>
        public static T AddEx<T>(this List<T> list, T item) where T : class
        {
            if (list == null)
                throw new ArgumentNullException("list");

            list.Add(item);
            return item;
        }
        public static List<T> AddFluent<T>(this List<T> list, T item) where T : class
        {
            if (list == null)
                throw new ArgumentNullException("list");

            list.Add(item);
            return list;
        }

        /// <summary>
        /// Returns the same instance typed as IList&lt;T&gt;, not a copy.
        /// </summary>
        public static IList<T> ToIList<T>(this List<T> list)
        {
            return list;
        }
    }
}
