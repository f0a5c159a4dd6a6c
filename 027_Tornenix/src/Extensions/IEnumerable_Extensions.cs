using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Tornenix;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extension methods on sequences. The OrDefault methods return default(T) on empty input
    /// instead of throwing, and the Aggregate overloads join values into one string.
    /// </summary>
    public static class IEnumerable_Extensions
    {
        #region IndexOf
        /// <summary>
        /// Returns the index of an object in the enumerable list, or -1 if the object is not present.
        /// </summary>
        /// <typeparam name="T">The type of the elements of source.</typeparam>
        /// <param name="enumerable"></param>
        /// <param name="element">The object to locate in the list.</param>
        /// <param name="comparer">An IEqualityComparer to use when evaluating objects; or null to use the default comparer for the type of object in the list.</param>
        /// <returns></returns>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, T element, IEqualityComparer<T> comparer = null)
        {
            var num = 0;
            // A null comparer falls back to the type's default equality.
            if (comparer == null) { comparer = EqualityComparer<T>.Default; }

            // Positions count elements in enumeration order. Only the first match is reported, and
            // enumeration stops there.
            foreach (var v in enumerable)
            {
                if (comparer.Equals(v, element))
                {
                    return num;
                }
                num++;
            }
            return -1;
        }
        /// <summary>
        /// Returns the index of an string in the enumerable list (evaluate strings with StringComparer.InvariantCultureIgnoreCase), or -1 if the object is not present.
        /// </summary>
        /// <param name="enumerable"></param>
        /// <param name="element">The string to locate in the list.</param>
        /// <returns></returns>
        public static int IndexOfIcIc(this IEnumerable<string> enumerable, string element)
        {
            // Matching ignores case under the invariant culture, so "ABC" is found at the same
            // position as "abc" whatever the current culture.
            return enumerable.IndexOf(element, StringComparer.InvariantCultureIgnoreCase);
        }
        #endregion
        #region MaxOrDefault
        /// <summary>
        /// Returns the max value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T MaxOrDefault<T>(this IEnumerable<T> source)
        {
            // IQueryable sources are refused so a query is never pulled whole into memory. Project
            // the wanted column inside the query, then call the overload without arguments.
            if (source is IQueryable<T>) {throw new Exception("Non utilizzare mai MaxOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti.");}

            // The source is read twice, once by Count and once by Max, so it must yield the same
            // elements both times. For value types an empty source returns 0, which looks the same
            // as a real maximum of 0.
            if(source.Count() == 0) { return default(T); }
            return source.Max();
        }
        /// <summary>
        /// Returns the max value or the default value if the collection is empty
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static T MaxOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MaxOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }
            // A null predicate means no filtering, and the whole source is used.
            if(predicate != null) { source = source.Where(predicate); }
            if (source.Count() == 0) { return default(T); }
            return source.Max();
        }
        /// <summary>
        /// Returns the max value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static T MaxOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, T> selector)
        {
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MaxOrDefault() su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }
            // The empty test runs on the source before the selector, so an empty source never
            // calls the selector.
            if(source.Count() == 0) { return default(T); }
            return source.Select(selector).Max();
        }
        /// <summary>
        /// Returns the max value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static T MaxOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, T> selector)
        {
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MaxOrDefault() su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }
            if (predicate != null) { source = source.Where(predicate); }
            if (source.Count() == 0) { return default(T); }
            return source.Select(selector).Max();
        }
        #endregion
        #region MinOrDefault
        /// <summary>
        /// Returns the min value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T MinOrDefault<T>(this IEnumerable<T> source)
        {
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }
            if (source.Count() == 0) { return default(T); }
            return source.Min();
        }
        /// <summary>
        /// Returns the min value or the default value if the collection is empty
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static T MinOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }
            if (predicate != null) { source = source.Where(predicate); }
            if (source.Count() == 0) { return default(T); }
            return source.Min();
        }
        /// <summary>
        /// Returns the min value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static T MinOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, T> selector)
        {
            // The emptiness test counts the source before the selector runs, the same as in the
            // MaxOrDefault overloads.
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Min e poi il metodo .MinOrDefault() senza argomenti."); }
            if (source.Count() == 0) { return default(T); }
            return source.Select(selector).Min();
        }
        /// <summary>
        /// Returns the min value or the default value if the collection is empty
        /// </summary>
        /// <param name="source"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static T MinOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, T> selector)
        {
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Min e poi il metodo .MinOrDefault() senza argomenti."); }
            // The predicate filters before the emptiness test. If no element passes, the result is
            // default(T) and the selector is never called.
            if (predicate != null) { source = source.Where(predicate); }
            if (source.Count() == 0) { return default(T); }
            return source.Select(selector).Min();
        }
        #endregion
        #region AggregateOrDefault
        /// <summary>
        /// Aggregates the elements of the specified sequence using a specified accumulator function.
        /// If there are no elements, it returns default(T).
        /// </summary>
        /// <typeparam name="T">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence to aggregate over.</param>
        /// <param name="func">An accumulator function to be invoked on each element.</param>
        /// <returns>The final accumulator value. If there are no elements, it returns default(T).</returns>
        public static T AggregateOrDefault<T>(this IEnumerable<T> source, Func<T, T, T> func)
        {
            // An empty source gives default(T) where Aggregate would throw. A single element is
            // returned without calling func. The source is read twice, once by Count and once by
            // Aggregate.
            if (source.Count() == 0) { return default(T); }
            return source.Aggregate(func);
        }
        #endregion
        #region ContainsIcIc
        /// <summary>
        /// Determines whether a sequence contains a specified strings (evaluate strings with StringComparer.InvariantCultureIgnoreCase).
        /// </summary>
        /// <param name="source">A sequence in which to locate a value.</param>
        /// <param name="value">The value to locate in the sequence.</param>
        /// <returns>true if the source sequence contains an element that has the specified value; otherwise, false.</returns>
        public static bool ContainsIcIc(this IEnumerable<String> source, String value)
        {
            // Uses the same invariant-culture, case-ignoring comparison as IndexOfIcIc. A null
            // value matches a null element.
            return source.Contains(value, StringComparer.InvariantCultureIgnoreCase);
        }
        #endregion
        // ToList equivalente a Cast<T>().ToList()
        public static List<TResult> ToList<TResult>(this IEnumerable source)
        {
            // The non-generic source cannot give TResult, so the caller must state it. Any element
            // that is not a TResult throws InvalidCastException while the list is built.
            return source.Cast<TResult>().ToList();
        }
        #region Collections
        public static Dictionary<TKey, List<TSource>> GroupByToDictionary<TSource, TKey>(this IEnumerable<TSource> list, Func<TSource, TKey> keySelector)
        {
            // Each list keeps the elements in source order. A null key passes GroupBy but makes
            // ToDictionary throw ArgumentNullException.
            return list.GroupBy(keySelector).ToDictionary(e => e.Key, e => e.ToList());
        }
        #endregion
        #region DivideInChunks
        /// <summary>
        /// Divide a collection in chunks
        /// </summary>
        /// <typeparam name="T">The type of the components of the collection</typeparam>
        /// <param name="source">The collection</param>
        /// <param name="chunkSize">The dimension of the chunk</param>
        /// <returns>Collection of chunks</returns>
        public static IEnumerable<IEnumerable<T>> DivideInChunks<T>(this IEnumerable<T> source, int chunkSize)
        {
            // Nothing runs until the result is enumerated, and GroupBy then reads the whole source
            // before the first chunk comes out. Seven items with chunkSize 3 give [0,1,2],
            // [3,4,5], [6], so the last chunk may be shorter. A chunkSize of zero throws
            // DivideByZeroException only at enumeration, not at this call.
            return source.Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value));
        }
        #endregion DivideInChunks
        #region ForEach
        /// <summary>
        /// Performs an in-place specified action on each element of the System.Collections.Generic.IEnumerable<T>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Arguments are checked before any element is read, so a null action throws before any
            // side effect.
            if (source == null) { throw new ArgumentNullException("source"); }
            if (action == null) { throw new ArgumentNullException("action"); }

            // The action runs at once on every element, unlike LINQ operators. The same source
            // instance is returned for chaining, so a lazy query passed in is run again by whoever
            // enumerates the result.
            foreach (var i in source) { action(i); }
            return source;
        }
        /// <summary>
        /// Performs an in-place specified action on each element in the list of T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action">Action that takes the current element and the index of the current element in the list</param>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T, int> action)
        {
            if (source == null) { throw new ArgumentNullException("source"); }
            if (action == null) { throw new ArgumentNullException("action"); }

            var index = 0;
            // The index starts at 0 and goes up by one per element in enumeration order, whatever
            // the source's own indexing.
            foreach (var i in source) { action(i, index++); }
            return source;
        }
        #endregion
        #region Sum
        /// <summary>
        /// Computes the sum of a sequence of System.TimeSpan values.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static TimeSpan Sum(this IEnumerable<TimeSpan> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Starts from TimeSpan.Zero, so an empty sequence gives zero. 1:30:00 plus 0:45:00
            // gives 2:15:00. TimeSpan.Add throws OverflowException if the running total goes
            // beyond TimeSpan.MaxValue or below MinValue.
            return source.Aggregate(TimeSpan.Zero, (current, e) => current.Add(e));
        }
        /// <summary>
        /// Computes the sum of a sequence of System.TimeSpan values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns></returns>
        public static TimeSpan Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, TimeSpan> selector)
        {
            // A null source fails inside Select with ArgumentNullException before it reaches the
            // null check of the overload above.
            return source.Select(selector).Sum();
        }
        #endregion

        #region ByProperty
        public static bool Contains<TSource, T2>(this IEnumerable<TSource> source, TSource value, Func<TSource, T2> keySelector) where T2 : IEquatable<T2> where TSource : class
        {
            // Equality here comes from an ObjectPropertyEqualityComparer built from keySelector.
            // The constraints require TSource to be a reference type and the key to implement
            // IEquatable.
            return source.Contains(value, new ObjectPropertyEqualityComparer<TSource, T2>(keySelector));
        }

        public static IEnumerable<TSource> Distinct<TSource, T2>(this IEnumerable<TSource> source, Func<TSource, T2> keySelector) where T2 : IEquatable<T2> where TSource : class
        {
            // Like LINQ Distinct, this is deferred. Among elements the comparer treats as equal,
            // the first one met is kept.
            return source.Distinct(new ObjectPropertyEqualityComparer<TSource, T2>(keySelector));
        }

        public static IEnumerable<TSource> Except<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where T2 : IEquatable<T2> where TSource : class
        {
            // The result holds no two elements the comparer treats as equal, even if first had
            // such duplicates.
            return first.Except(second, new ObjectPropertyEqualityComparer<TSource, T2>(keySelector));
        }

        public static IEnumerable<TSource> Union<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where T2 : IEquatable<T2> where TSource : class
        {
            // Elements of first come before those of second. An element of second that the
            // comparer matches to one already returned is skipped.
            return first.Union(second, new ObjectPropertyEqualityComparer<TSource, T2>(keySelector));
        }

        public static IEnumerable<TSource> Intersect<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector) where T2 : IEquatable<T2> where TSource : class
        {
            return first.Intersect(second, new ObjectPropertyEqualityComparer<TSource, T2>(keySelector));
        }
        #endregion
        #region Aggregate
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<String> source, string separator)
        {
            // A query is first turned into a List so that it runs only once, not once for the
            // emptiness test and again for the join.
            if (source is IQueryable<string>) {source = ((IQueryable<string>) source).ToList();}
            
            // A List is tested by Count so no enumerator is needed. Any other sequence is read
            // once by Any and again by the join.
            if (source is List<string> ? ((List<string>) source).Count > 0 : source.Any())
            {
                // {"a","b","c"} with "; " gives "a; b; c". A single element comes back as it is,
                // with no separator. A null element adds nothing between its separators, because
                // string concatenation treats null as empty.
                return source.Aggregate((s1, s2) => s1 + separator + s2);
            }
            // An empty sequence gives String.Empty, not null, and not the
            // InvalidOperationException that Aggregate throws when it has no elements.
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        public static string Aggregate(this IEnumerable<String> source, char separator = ',')
        {
            if (source is IQueryable<string>) { source = ((IQueryable<string>)source).ToList(); }

            if (source is List<string> ? ((List<string>) source).Count > 0 : source.Any())
            {
                return source.Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <param name="asString">if set to <c>true</c> the enum values are expressed as string; otherwise they are expressed as int.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Enum> source, string separator, bool asString = false)
        {
            if (source is IQueryable<Enum>) { source = ((IQueryable<Enum>)source).ToList(); }

            if (source is List<Enum> ? ((List<Enum>)source).Count > 0 : source.Any())
            {
                // With asString false each value goes through Convert.ToInt32. A member whose
                // value is 2 gives "2", and with asString true it gives the member's name. A value
                // from a long or ulong based enum that does not fit in Int32 throws
                // OverflowException.
                return source.Select(e => !asString ? Convert.ToInt32(e).ToString() : e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="separator"></param>
        /// <param name="asString">if set to <c>true</c> enum values are expressed with names; otherwise with values.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Enum> source, Char separator = ',', bool asString = false)
        {
            if (source is IQueryable<Enum>) { source = ((IQueryable<Enum>)source).ToList(); }

            if (source is List<Enum> ? ((List<Enum>)source).Count > 0 : source.Any())
            {
                return source.Select(e => !asString ? Convert.ToInt32(e).ToString() : e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<byte> source, string separator)
        {
            if (source is IQueryable<byte>) { source = ((IQueryable<byte>)source).ToList(); }

            if (source is List<byte> ? ((List<byte>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        public static string Aggregate(this IEnumerable<byte> source, Char separator = ',')
        {
            if (source is IQueryable<byte>) { source = ((IQueryable<byte>)source).ToList(); }

            if (source is List<byte> ? ((List<byte>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Int16> source, string separator)
        {
            if (source is IQueryable<short>) { source = ((IQueryable<short>)source).ToList(); }

            if (source is List<short> ? ((List<short>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        public static string Aggregate(this IEnumerable<Int16> source, Char separator = ',')
        {
            if (source is IQueryable<short>) { source = ((IQueryable<short>)source).ToList(); }

            if (source is List<short> ? ((List<short>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Int32> source, string separator)
        {
            if (source is IQueryable<int>) { source = ((IQueryable<int>)source).ToList(); }

            if (source is List<int> ? ((List<int>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        public static string Aggregate(this IEnumerable<Int32> source, Char separator = ',')
        {
            if (source is IQueryable<int>) { source = ((IQueryable<int>)source).ToList(); }

            if (source is List<int> ? ((List<int>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Int64> source, string separator)
        {
            if (source is IQueryable<long>) { source = ((IQueryable<long>)source).ToList(); }

            if (source is List<long> ? ((List<long>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        public static string Aggregate(this IEnumerable<Int64> source, Char separator = ',')
        {
            if (source is IQueryable<long>) { source = ((IQueryable<long>)source).ToList(); }

            if (source is List<long> ? ((List<long>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Decimal> source, string separator, CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<decimal>) { source = ((IQueryable<decimal>)source).ToList(); }

            if (source is List<decimal> ? ((List<decimal>)source).Count > 0 : source.Any())
            {
                // A null cultureInfo uses the invariant culture, so {1.5, 2} with "; " gives "1.5;
                // 2". When the culture uses a comma as decimal separator, choose a separator other
                // than a comma, or values cannot be split back apart: the same list gives "1,5,2".
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="separator"></param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>

        public static string Aggregate(this IEnumerable<Decimal> source, Char separator = ',', CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<decimal>) { source = ((IQueryable<decimal>)source).ToList(); }

            if (source is List<decimal> ? ((List<decimal>)source).Count > 0 : source.Any())
            {
                // The default ',' separator matches the decimal separator of some cultures. Pass a
                // different separator when cultureInfo formats decimals with a comma.
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Single> source, string separator, CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<float>) { source = ((IQueryable<float>)source).ToList(); }

            if (source is List<float> ? ((List<float>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="separator"></param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Single> source, Char separator = ',', CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<float>) { source = ((IQueryable<float>)source).ToList(); }

            if (source is List<float> ? ((List<float>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="separator">The separator.</param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Double> source, string separator, CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<double>) { source = ((IQueryable<double>)source).ToList(); }

            if (source is List<double> ? ((List<double>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        /// <summary>
        /// Aggregates the specified sequence.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="separator"></param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public static string Aggregate(this IEnumerable<Double> source, Char separator = ',', CultureInfo cultureInfo = null)
        {
            if (source is IQueryable<double>) { source = ((IQueryable<double>)source).ToList(); }

            if (source is List<double> ? ((List<double>)source).Count > 0 : source.Any())
            {
                return source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2);
            }
            return String.Empty;
        }
        #endregion

        /// <summary>
        /// Restituisce un DataReader, e quindi posso fare un BulkCopy
        /// </summary>
        /// <remarks>Non supporta tipi semplici</remarks>
        /// <returns>DataReader</returns>
        public static IDataReader ToDataReader<T>(this IEnumerable<T> list, string tableName = null)
            where T : class
        {
            // The type name is used as the table name when none is given.
            if (tableName == null)
            {
                tableName = typeof(T).Name;
            };

            return new ObjectListToDataReader<T>(list, tableName);
        }

        /// <summary>
        /// Restituisce un DataReader, e quindi posso fare un BulkCopy
        /// </summary>
        /// <returns>DataReader</returns>
        public static IDataReader ToDataReader(this IEnumerable list, Type type, string tableName)
        {
            // The reader type is built at run time from the Type argument, so a type that does not
            // fit the generic constraints fails here instead of at compile time.
            Type instance = typeof(ObjectListToDataReader<>).MakeGenericType(new Type[] { type });
            // The as cast gives null, not an exception, if the created instance is not an
            // IDataReader.
            return Activator.CreateInstance(instance, list, tableName) as IDataReader;
        }
    }
}
