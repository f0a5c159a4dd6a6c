/*
 * Sequence helpers: eager loops that run a callback on each item and return the source, key-based
 * set operations that build an EqualityComparer from a key selector, and joining strings with a
 * separator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace DravaNia
{
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleType",
        Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnASingleLine",
        Justification = "Reviewed. Suppression is OK here.")]
    public static class IEnumerable_Extensions
    {
        /// <summary>
        /// The executor's bool result is ignored; each item is visited once, and the same source is
        /// returned, so a lazy source re-runs its query when enumerated again.
        /// </summary>
        public static IEnumerable<TSource> Process<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> executor) 
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (executor == null)
            {
                throw new ArgumentNullException(nameof(executor));
            }

            // Iteration happens at call time, not when the returned sequence is consumed.
            foreach (var item in source)
            {
                executor(item);
            }

            return source;
        }

        /// <summary>
        /// The predicate filters the items before the executor runs, and the filtered sequence is
        /// returned instead of the original source, so enumerating the result again evaluates the
        /// predicate again.
        /// </summary>
        public static IEnumerable<TSource> Process<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> executor, Func<TSource, bool> predicate) => source.Where(predicate).Process(executor);
        
        public static HashSet<TSource> ToHashSet<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Duplicates collapse under the default equality comparer for TSource.
            return new HashSet<TSource>(source);
        }

        /// <summary>
        /// Count() enumerates once and Max a second time; an empty source yields default(T2), for
        /// example 0 for int.
        /// </summary>
        public static T2 MaxOrDefault<TSource, T2>(this IEnumerable<TSource> source, Func<TSource, T2> selector) => source.Count() == 0 ? default : source.Select(selector).Max();
        
        /// <summary>
        /// Matches case-insensitively under the invariant culture, so "ABC" matches "abc".
        /// </summary>
        public static bool ContainsIcIc(this IEnumerable<string> source, string value) => source.Contains(value, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        ///    Execute the given action on each element of the given enumerable in turn until the end.
        /// </summary>
        /// <typeparam name="T">The type of each item in the given enumerable.</typeparam>
        /// <param name="source">The enumerable to iterate over and execute action on each item.</param>
        /// <param name="action">The action to perform.</param>
        /// <returns>The source IEnumerable object (to continue custom IEnumerable builing).</returns>
        /// <exception cref="ArgumentNullException">Thrown when either the source or action are null.</exception>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            foreach (var item in source)
            {
                action(item);
            }

            return source;
        }

        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T, int> action) {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            // k is the zero-based position; for ["a","b"] the action receives ("a",0) and then
            // ("b",1).
            var k = 0;
            foreach (var item in source)
            {
                action(item, k++);
            }

            return source;
        }

        /// <summary>
        /// These overloads treat two different objects with equal keys as the same item, and a null
        /// item equals only another null.
        /// </summary>
        public static bool Contains<TSource, T2>(this IEnumerable<TSource> source, TSource value, Func<TSource, T2> keySelector) where TSource : class where T2 : IEquatable<T2> => source.Contains(value, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Distinct<TSource, T2>(this IEnumerable<TSource> source, Func<TSource, T2> keySelector) where TSource : class where T2 : IEquatable<T2> => source.Distinct(new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Except<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where TSource : class where T2 : IEquatable<T2> => first.Except(second, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Union<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where TSource : class where T2 : IEquatable<T2> => first.Union(second, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Intersect<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where TSource : class where T2 : IEquatable<T2> => first.Intersect(second, new EqualityComparer<TSource, T2>(keySelector));

        public static string Aggregate(this IEnumerable<string> source, string separator = ",")
        {
            // A List is used as it is; any other sequence is materialized once so that Count and
            // Aggregate do not enumerate it twice.
            var l = source as List<string> ?? source.ToList();
            // Empty input returns an empty string, because Aggregate without a seed throws on an
            // empty sequence; ["a","b","c"] gives "a,b,c".
            return l.Count == 0 ? string.Empty : l.Aggregate((s1, s2) => s1 + separator + s2);
        }
        
        public static string Aggregate(this IEnumerable<string> source, char separator)
        {
            var l = source as List<string> ?? source.ToList();
            // Adding the char joins the character itself, so ["x","y"] with '-' gives "x-y".
            return l.Count == 0 ? string.Empty : l.Aggregate((s1, s2) => s1 + separator + s2);
        }

        /// <summary>
        /// Adds the element after the sequence lazily by concatenating a one-item array.
        /// </summary>
        internal static IEnumerable<T> Append<T>(this IEnumerable<T> sequence, T element) => sequence.Concat(new[] { element });
        
        /// <summary>
        /// Puts the element before the sequence, also lazily.
        /// </summary>
        internal static IEnumerable<T> Prepend<T>(this IEnumerable<T> sequence, T element) => new[] { element }.Concat(sequence);
    }
}
