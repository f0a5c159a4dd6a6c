/*
 * Extensions on List<T> for conditional and fluent adds, indexed iteration, and insertion relative
 * to an existing element. They also treat a List<KeyValuePair> as a small ordered dictionary. The
 * insert overloads that take a selector find the anchor with FirstOrDefault and pass it to the
 * element-based overloads, so their null and not-found rules come from those. Key lookups scan
 * linearly, and SetValue removes matching pairs before appending the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Extensions
{
    public static class ListOf_Extensions
    {
        /// <summary>
        /// Returns whether item was added, so callers can branch on the result.
        /// </summary>
        public static bool AddIf<T>(this List<T> list, T item, bool condition)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            if (!condition)
            {
                return false;
            }

            list.Add(item);
            return true;
        }


        /// <summary>
        /// condition is invoked at most once, only after both null checks pass.
        /// </summary>
        public static bool AddIf<T>(this List<T> list, T item, Func<bool> condition)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            if (condition == null)
            {
                throw new ArgumentNullException(nameof(condition));
            }

            if (!condition.Invoke())
            {
                return false;
            }

            list.Add(item);
            return true;
        }



        /// <summary>
        ///  ListOfExt.AddEx(... <paramref name="item"/>); -> Adds item and returns added item.
        /// </summary>
        /// <param name="list">if null, throws <see cref="ArgumentNullException"/></param>
        public static T AddEx<T>(this List<T> list, T item)
            where T : class
        {
            // Returning item rather than the list lets a caller create, store and keep a reference
            // in one expression, e.g. var x = list.AddEx(new Foo()).
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            list.Add(item);
            return item;
        }


        /// <summary>
        ///  ListOfExt.AddFluent(... <paramref name="item"/>); -> Adds item and returns source list for fluent chaining.
        /// </summary>
        /// <param name="list">if null, throws <see cref="ArgumentNullException"/></param>
        public static List<T> AddFluent<T>(this List<T> list, T item)
            where T : class
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            list.Add(item);
            return list;
        }


        /// <summary>
        /// Calls <paramref name="action"/> for each element of <paramref name="source"/>
        /// together with the element's index.
        /// </summary>
        public static void ForEach<T>(this List<T> source, Action<T, int> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            // index counts from 0 in enumeration order. Because a List<T> enumerator throws
            // InvalidOperationException if the list changes, action must not add or remove
            // elements.
            int index = 0;
            foreach (T elem in source)
            {
                action(elem, index++);
            }
        }


        /// <summary>
        /// Calls <see cref="List{T}.ForEach(Action{T})"/> and returns <paramref name="source"/>.
        /// </summary>
        public static List<T> FForEach<T>(this List<T> source, Action<T> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The instance method List<T>.ForEach takes precedence over any extension with the
            // same shape, and it throws ArgumentNullException for a null action.
            source.ForEach(action);
            return source;
        }


        /// <summary>
        /// Calls <see cref="ForEach{T}(List{T}, Action{T, int})"/> and returns <paramref name="source"/>.
        /// </summary>
        public static List<T> FForEach<T>(this List<T> source, Action<T, int> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // With an Action<T, int>, this call binds to the indexed ForEach extension above,
            // which also checks action for null.
            source.ForEach(action);
            return source;
        }


        /// <param name="beforeThis">if is null or not found, inserted as first elem</param>
        public static bool InsertBefore<T>(this List<T> list, T elem, T beforeThis)
            where T : class
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            // A null beforeThis gives index 0 directly, so elem lands first and the method returns
            // true; only a non-null anchor that IndexOf cannot find returns false. Example: [a, b,
            // c] with beforeThis c gives index 2 and [a, b, elem, c]. IndexOf uses default
            // equality and picks the first equal element.
            var toInsertIdx = beforeThis == null ? 0 : list.IndexOf(beforeThis);
            if (toInsertIdx == -1)
            {
                list.Insert(0, elem);
                return false;
            }
            else
            {
                list.Insert(toInsertIdx, elem);
                return true;
            }
        }


        /// <param name="selector">used to determine when to insert. if no item matches, inserted as first elem</param>
        public static bool InsertBefore<T>(this List<T> list, T elem, Func<T, bool> selector)
            where T : class
        {
            // When nothing matches, before is null, which InsertBefore places at index 0 and
            // reports as true. This overload therefore returns true whether or not a match was
            // found.
            var before = list.FirstOrDefault(selector);
            return list.InsertBefore(elem, before);
        }


        /// <param name="afterThis">if is null or not found, inserted as last elem</param>
        public static bool InsertAfter<T>(this List<T> list, T elem, T afterThis)
            where T : class
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            // Unlike InsertBefore, a null anchor maps to -1, so it is appended and reported as
            // false, the same as an anchor that is not found. Example: [a, b, c] with afterThis a
            // gives index 0, an insert at 1, and [a, elem, b, c].
            var toInsertIdx = afterThis == null ? -1 : list.IndexOf(afterThis);
            if (toInsertIdx == -1)
            {
                list.Add(elem);
                return false;
            }
            else
            {
                list.Insert(toInsertIdx + 1, elem);
                return true;
            }
        }


        /// <param name="selector">used to determine when to insert. if no item matches, inserted as last elem</param>
        public static bool InsertAfter<T>(this List<T> list, T elem, Func<T, bool> selector)
            where T : class
        {
            // No match gives null, which InsertAfter appends and reports as false, so here the
            // return value does tell whether a match was found.
            var after = list.FirstOrDefault(selector);
            return list.InsertAfter(elem, after);
        }






        public static T2? GetValue<T1, T2>(this List<KeyValuePair<T1, T2?>> keyValuePairs, T1 key)
        {
            if (keyValuePairs != null)
            {
                // Find returns default(KeyValuePair) when no pair matches, so the result is
                // default(T2), null for reference types, which looks the same as a stored null.
                // Pairs with a null key are skipped, and the first equal key wins when keys
                // repeat.
                return keyValuePairs.Find(s => s.Key != null && s.Key.Equals(key)).Value;
            }
            throw new ArgumentNullException(nameof(keyValuePairs));
        }


        public static T? GetValue<T>(this List<KeyValuePair<string, T>> keyValuePairs, string key, bool invariantCultureIgnoreCase = false)
        {
            if (keyValuePairs != null)
            {
                // The flag switches to invariant-culture case-insensitive matching, so keys
                // differing only in letter case match; otherwise string.Equals compares ordinally
                // and is case-sensitive.
                var a = invariantCultureIgnoreCase
                    ? keyValuePairs.Find(s => s.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase)).Value
                    : keyValuePairs.Find(s => s.Key.Equals(key)).Value;
                return a;
            }
            throw new ArgumentNullException(nameof(keyValuePairs));
        }



        public static List<KeyValuePair<T1, T2?>> SetValue<T1, T2>(this List<KeyValuePair<T1, T2?>> keyValuePairs, T1 key, T2? value)
        {
            if (keyValuePairs == null)
            {
                throw new ArgumentNullException(nameof(keyValuePairs));
            }

            // Every pair with an equal key is removed before the new one is added, so the key
            // moves to the end: [(a,1),(b,2)] with SetValue(a,3) becomes [(b,2),(a,3)]. The same
            // list is returned for chaining.
            _ = keyValuePairs.RemoveAll(s => s.Key != null && s.Key.Equals(key));
            keyValuePairs.Add(new KeyValuePair<T1, T2?>(key, value));

            return keyValuePairs;
        }


        public static List<KeyValuePair<string, T>> SetValue<T>(this List<KeyValuePair<string, T>> keyValuePairs, string key, T value, bool invariantCultureIgnoreCase = false)
        {
            if (keyValuePairs == null)
            {
                throw new ArgumentNullException(nameof(keyValuePairs));
            }

            if (invariantCultureIgnoreCase)
            {
                // A case-insensitive removal drops every variant such as Key and KEY; the new pair
                // keeps the casing passed in key.
                _ = keyValuePairs.RemoveAll(s => s.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
            }
            else
            {
                _ = keyValuePairs.RemoveAll(s => s.Key.Equals(key));
            }
            keyValuePairs.Add(new KeyValuePair<string, T>(key, value));

            return keyValuePairs;
        }





        /// <summary>
        /// Converts <paramref name="list"/> to <see cref="IList{T}"/>
        /// </summary>
        public static IList<T> ToIList<T>(this List<T> list)
        {
            // Returns the same instance typed as IList<T>; nothing is copied, so changes made
            // through either reference show in both.
            return list;
        }
    }
}
