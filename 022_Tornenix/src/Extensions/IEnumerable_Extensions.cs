namespace Tornenix.Extensions
{
    using Tornenix;

    using Microsoft.SqlServer.Server;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Extension helpers over sequences; the OrDefault variants return default(T) on an empty
    /// sequence where the LINQ operators would throw.
    /// </summary>
    public static class IEnumerable_Extensions
    {
        public static T MaxOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate = null)
        {
            // Rejecting IQueryable here keeps callers from running this over a query source;
            // project the column first and call the parameterless overload on the result.
            if (source is IQueryable<T>)
            {
                throw new Exception("Non utilizzare mai MaxOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti.");
            }

            if (predicate != null)
            {
                source = source.Where(predicate);
            }

            // Count() enumerates the source once and Max() enumerates it again, so a lazy source
            // is evaluated twice.
            if (source.Count() == 0)
            {
                // For value types this is zero, so an empty sequence and a real maximum of 0 look
                // the same to the caller.
                return default(T);
            }

            return source.Max();
        }

        /// <summary>
        /// Unlike the predicate overload, selector defaults to null, and a null selector fails in
        /// Select once the source is non-empty.
        /// </summary>
        public static TResult MaxOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector = null)
        {
            if (source is IQueryable<TSource>)
            {
                throw new Exception("Non utilizzare mai MaxOrDefault() su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti.");
            }

            // The count is taken before the selector runs, so the selector never sees an empty
            // source.
            if (source.Count() == 0)
            {
                return default(TResult);
            }

            return source.Select(selector).Max();
        }

        public static T MinOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate = null)
        {
            if (source is IQueryable<T>)
            {
                throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti.");
            }

            if (predicate != null)
            {
                source = source.Where(predicate);
            }

            // The predicate is applied before counting, so a non-empty source with no matches also
            // yields default(T).
            if (source.Count() == 0)
            {
                return default(T);
            }

            return source.Min();
        }

        public static TResult MinOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            if (source is IQueryable<TSource>)
            {
                throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Min e poi il metodo .MinOrDefault() senza argomenti.");
            }

            // An empty source returns default(TResult) without calling the selector.
            if (source.Count() == 0)
            {
                return default(TResult);
            }

            return source.Select(selector).Min();
        }

        public static TSource AggregateOrDefault<TSource>(this IEnumerable<TSource> source, Func<TSource, TSource, TSource> func)
        {
            // Aggregate without a seed throws on an empty sequence; this returns default instead,
            // and a single element is returned as is without calling func.
            if (source.Count() == 0)
            {
                return default(TSource);
            }

            return source.Aggregate(func);
        }

        public static bool ContainsIcIc(this IEnumerable<string> source, string value)
            => source.Contains(value, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Runs the action eagerly and returns the same source, so a lazy source is enumerated
        /// again by whatever consumes the result.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            if (action == null)
            {
                throw new System.ArgumentNullException("action");
            }

            foreach (T item in source)
            {
                action.Invoke(item);
            }

            return source;
        }

        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T, int> action)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            if (action == null)
            {
                throw new System.ArgumentNullException("action");
            }

            // The index is zero-based and counts every item in enumeration order.
            int i = 0;
            foreach (T item in source)
            {
                action.Invoke(item, i++);
            }

            return source;
        }

        /// <summary>
        /// Equality goes through the selected key, so two different instances with equal keys count
        /// as the same element; this applies to the set operators below too.
        /// </summary>
        public static bool Contains<TSource, T2>(this IEnumerable<TSource> source, TSource value, Func<TSource, T2> keySelector)
            where TSource : class
            where T2 : IEquatable<T2>
            => source.Contains(value, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Distinct<TSource, T2>(this IEnumerable<TSource> source, Func<TSource, T2> keySelector)
            where TSource : class
            where T2 : IEquatable<T2>
            => source.Distinct(new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Except<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector)
            where TSource : class
            where T2 : IEquatable<T2>
            => first.Except(second, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Union<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector)
            where TSource : class
            where T2 : IEquatable<T2>
            => first.Union(second, new EqualityComparer<TSource, T2>(keySelector));

        public static IEnumerable<TSource> Intersect<TSource, T2>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, T2> keySelector)
            where TSource : class
            where T2 : IEquatable<T2>
            => first.Intersect(second, new EqualityComparer<TSource, T2>(keySelector));

        /// <summary>
        /// Aggrega i valori della collection in una stringa->concatenazione. Ritorna una stringa empty in mancanza di valori nella collection
        /// </summary>
        public static string Aggregate(this IEnumerable<string> source, string separator)
        {
            // A query source is materialized first so the emptiness check and the join run on one
            // in-memory list rather than twice against the query.
            if (source is IQueryable<string> sourceq)
            {
                source = sourceq.ToList();
            }

            // A List uses its Count directly; other sources are probed with Any(), which starts
            // one extra enumeration.
            if (source is List<string> sourceL ? sourceL.Count > 0 : source.Any())
            {
                // Joining with + builds a new string at each step. Null items join as empty text,
                // so ["a", null, "b"] with "-" gives "a--b".
                return source
                    .Aggregate((s1, s2) => s1 + separator + s2);
            }

            return string.Empty;
        }

        /// <summary>
        /// Aggrega i valori della collection in una stringa->concatenazione. Ritorna una stringa empty in mancanza di valori nella collection
        /// </summary>
        public static string Aggregate(this IEnumerable<string> source,  char separator=',')
        {
            if (source is IQueryable<string> sourceq)
            {
                source = sourceq.ToList();
            }

            if (source is List<string> sourceL ? sourceL.Count > 0 : source.Any())
            {
                return source
                    .Aggregate((s1, s2) => s1 + separator + s2);
            }

            return string.Empty;
        }

        /// <summary>
        /// Aggrega i valori della collection in una stringa->concatenazione. Ritorna una stringa empty in mancanza di valori nella collection
        /// </summary>
        public static string Aggregate(this IEnumerable<int> source, string separator)
        {
            if (source is IQueryable<int> sourceq)
            {
                source = sourceq.ToList();
            }

            if (source is List<int> sourceL ? sourceL.Count > 0 : source.Any())
            {
                // Numbers are converted with the current culture's ToString before joining, e.g.
                // [1, 2, 3] gives "1,2,3" with the default separator.
                return source
                    .Select(e => e.ToString())
                    .Aggregate((s1, s2) => s1 + separator + s2);
            }

            return string.Empty;
        }

        /// <summary>
        /// Aggrega i valori della collection in una stringa->concatenazione. Ritorna una stringa empty in mancanza di valori nella collection
        /// </summary>
        public static string Aggregate(this IEnumerable<int> source, char separator = ',')
        {
            if (source is IQueryable<int> sourceq)
            {
                source = sourceq.ToList();
            }

            if (source is List<int> sourceL ? sourceL.Count > 0 : source.Any())
            {
                return source
                    .Select(e => e.ToString())
                    .Aggregate((s1, s2) => s1 + separator + s2);
            }

            return string.Empty;
        }


        /// <summary>
        /// <para>Appends a value to the end of the sequence. </para>
        /// <para>INSERT il primo parametro di tipo interfaccia (IEnumerable&lt;T&gt;).</para>
        /// </summary>
        /// <typeparam name="T">The type of values in the sequence.</typeparam>
        /// <param name="sequence">A sequence of values.</param>
        /// <param name="element">The value to append to sequence.</param>
        /// <returns>A new sequence that ends with element.</returns>
        internal static IEnumerable<T> Append<T>(this IEnumerable<T> sequence, T element)
            => sequence.Concat(new[] { element });


        /// <summary>
        /// <para>Adds a value to the beginning of the sequence. </para>
        /// <para>INSERT il primo parametro di tipo interfaccia (IEnumerable&lt;T&gt;).</para>
        /// </summary>
        /// <typeparam name="T">The type of values in the sequence.</typeparam>
        /// <param name="sequence">A sequence of values.</param>
        /// <param name="element">The value to prepend to sequence.</param>
        /// <returns>A new sequence that begins with element.</returns>
        internal static IEnumerable<T> Prepend<T>(this IEnumerable<T> sequence, T element)
            => new[] { element }.Concat(sequence);


        public static TimeSpan Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, TimeSpan> selector)
        {
            return Sum(source.Select(selector));
        }

        public static TimeSpan Sum(this IEnumerable<TimeSpan> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // Seeding with TimeSpan.Zero makes an empty sequence sum to zero instead of throwing;
            // Add throws OverflowException past TimeSpan.MaxValue.
            return source.Aggregate(TimeSpan.Zero, (current, e) => current.Add(e));
        }

        /// <summary>
        /// Metodo di estensione che effettua il dynamic cast di una collection trasformandola in List<TResult>
        /// </summary>
        public static List<TResult> ToList<TResult>(this IEnumerable source)
        {
            // Cast throws InvalidCastException when an element is not a TResult; it does not
            // convert values.
            return source
                .Cast<TResult>()
                .ToList();
        }

        /// <summary>
        /// Raggruppa una lista in un dizionario dove la chiave è specificata da un keySelector.
        /// Crea un List<> che contiene i valori che attengono a quella specifica chiave
        /// senza fare un GroupBy interrompendo i nomi dei campi selezionati
        /// </summary>
        public static Dictionary<TKey, List<TSource>> GroupByToDictionary<TSource, TKey>(
            this IEnumerable<TSource> list,
            Func<TSource, TKey> keySelector
        )
        {
            // ToDictionary throws when a key is null, so keySelector must not return null for any
            // element.
            return list
                .GroupBy(keySelector)
                .ToDictionary(e => e.Key, e => e.ToList());
        }

        /// <summary>
        /// Stessa cosa di un GroupByToDictionary<TSource, TKey> ma la lista è restituita in modo untyped.
        /// Una volta preso dal dizionario il dovrà fare un dynamic cast al formato giusto
        /// </summary>
        public static Dictionary<object, List<object>> GroupByToDictionaryUntyped<TSource, TKey>(
            this IEnumerable<TSource> list,
            Func<TSource, TKey> keySelector
        )
        {
            return list
                .GroupBy(keySelector)
                .ToDictionary(e => (object)e.Key, e => ToList<object>(e));
        }

        /// <summary>
        /// <para>Inverte l'ordine degli elementi nella sequenza in ingresso e restituisce una sequenza che rappresenta l'ordine invertito degli elementi nella sequenza.</para>
        /// <para>INSERT il primo parametro di tipo interfaccia (IEnumerable&lt;T&gt;).</para>
        /// </summary>
        public static IEnumerable<T> FReverse<T>(this List<T> list)
        {
            // Calling Enumerable.Reverse explicitly avoids binding to List<T>.Reverse, which
            // reverses the list in place and returns void.
            return Enumerable.Reverse(list);
        }

        public static IEnumerable<SqlDataRecord> ToSqlDataRecords(
                this IEnumerable<string> source,
                string columnName,
                long maxLen
            )
        {
            // One record is reused for every item: each yield overwrites the previous values, so
            // consumers must read a row before advancing, and buffering the results with ToList
            // leaves every entry showing the last value.
            var sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(columnName, SqlDbType.NVarChar, maxLen)
            );
            foreach (var s in source)
            {
                // Strings longer than maxLen do not fit the declared NVarChar column.
                sqlDataRecord.SetString(0, s);
                yield return sqlDataRecord;
            }
        }

        public static IEnumerable<SqlDataRecord> ToSqlDataRecords(
             this IEnumerable<int> source,
             string columnName
         )
        {
            var sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(columnName, SqlDbType.Int)
            );
            foreach (var s in source)
            {
                sqlDataRecord.SetInt32(0, s);
                yield return sqlDataRecord;
            }
        }

        public static IEnumerable<SqlDataRecord> ToSqlDataRecords(
             this IEnumerable<Tuple<int, int?>> source,
             string column1Name,
             string column2Name
         )
        {
            var sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(column1Name, SqlDbType.Int),
                new SqlMetaData(column2Name, SqlDbType.Int));
            foreach (var s in source)
            {
                sqlDataRecord.SetInt32(0, s.Item1);
                // A null second element is sent as DBNull in the column rather than as a value.
                if (s.Item2.HasValue)
                    sqlDataRecord.SetInt32(1, s.Item2.Value);
                else
                    sqlDataRecord.SetDBNull(1);
                yield return sqlDataRecord;
            }
        }

        public static IEnumerable<SqlDataRecord> ToSqlDataRecords(
             this IEnumerable<DateTime> source,
             string columnName
         )
        {
            var sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(columnName, SqlDbType.Date)
            );
            foreach (var s in source)
            {
                // The column is declared as Date, so the time of day in each DateTime is not part
                // of the column type.
                sqlDataRecord.SetDateTime(0, s);
                yield return sqlDataRecord;
            }
        }

        public static IEnumerable<SqlDataRecord> ToSqlDataRecords(
            this IEnumerable<decimal> source,
            string columnName,
            byte precision = 18,
            byte scale = 6
        )
        {
            // With the defaults, precision 18 and scale 6 leave 12 digits before the decimal
            // point.
            var sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(columnName, SqlDbType.Decimal, precision, scale)
            );
            foreach (var s in source)
            {
                sqlDataRecord.SetDecimal(0, s);
                yield return sqlDataRecord;
            }
        }
        /// <summary>
        /// Restituisce la posizione della prima occorrenza di un valore all'interno di un IEnumerable
        /// </summary>
        /// <param name="comparer">Utilizzato StringComparer.InvariantCultureIgnoreCase per ignorare maiuscole/minuscole</param>
        /// <returns>Restituisce -1 se non trova l'elemento</returns>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, T element, IEqualityComparer<T> comparer = null)
        {
            // Position counts from zero; -1 means the element was not found.
            int i = 0;

            // Without a comparer, the type's default equality is used.
            if (comparer == null)
                comparer = EqualityComparer<T>.Default;

            foreach (var current in enumerable)
            {
                if (comparer.Equals(current, element))
                    return i;
                i++;
            }

            return -1;
        }

        public static int IndexOfIcIc(this IEnumerable<string> enumerable, string element)
            => enumerable.IndexOf(element, StringComparer.InvariantCultureIgnoreCase);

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

        public static DataTable ToDataTable<T>(this IEnumerable<T> source)
        {
            return new ObjectShredder<T>().Shred(source, null, null);
        }

        public static DataTable ToDataTable<T>(this IEnumerable<T> source, DataTable table, LoadOption? options)
        {
            return new ObjectShredder<T>().Shred(source, table, options);
        }

        /// <summary>
        /// <para>Partiziona un IEnumerable in slice sulla base di un chunkSize specificato. L'ultimo sarà un pacchetto incompleto se mancano i valori rimanenti.</para>
        /// <para>Utile per partizionare un'esecuzione a slice ed evitare l'error 1205 - deadlock</para>
        /// </summary>
        /// <param name="source">IEnumerable da partizionare</param>
        /// <param name="chunkSize">Definisce in quanti valori deve essere ogni slice</param>
        public static IEnumerable<IEnumerable<T>> ChunkBy<T>(this IEnumerable<T> source, int chunkSize)
        {
            // Items are numbered in order and grouped by index / chunkSize; with chunkSize 3,
            // seven items give chunks of 3, 3 and 1. A chunkSize of 0 throws DivideByZeroException
            // once enumerated, and GroupBy buffers the whole source before the first chunk.
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value));
        }

        /// <summary>
        /// The flag picks the direction; false keeps ascending order.
        /// </summary>
        public static IOrderedEnumerable<TSource> OrderBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, bool descending)
        {
            if (!descending)
                return source.OrderBy(keySelector);
            else
                return source.OrderByDescending(keySelector);
        }

        public static IOrderedEnumerable<TSource> ThenBy<TSource, TKey>(this IOrderedEnumerable<TSource> source, Func<TSource, TKey> keySelector, bool descending)
        {
            if (!descending)
                return source.ThenBy(keySelector);
            else
                return source.ThenByDescending(keySelector);
        }

    }
}
