using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Contiene metodi di estensione per IEnumerables
    /// </summary>
    public static class IEnumerable_Extensions
    {
        /// <summary>
        /// Restituisce l'indice dell'elemento a seguito di ricerca in IEnumerable o -1
        /// </summary>
        /// <typeparam name="T">Type dell'enumerable</typeparam>
        /// <param name="enumerable">Enumerabile da ricercare</param>
        /// <param name="element">Elemento da ricercare</param>
        /// <param name="comparer">IEqualityComparer o null (EqualityComparer.Default di default)</param>
        /// <returns>int = -1 se non trovato, altrimenti intero >= 0 contente posizione di elemento nell'enumerabile</returns>
        public static int IndexOf<T>(this IEnumerable<T> enumerable, T element, IEqualityComparer<T> comparer = null)
        {
            // The position counts only elements visited, so on a lazy sequence it is the index in
            // this one enumeration; a second call re-enumerates the source.
            var index = 0;

            // A null comparer falls back to the type's default equality, so callers may pass null
            // explicitly.
            if (comparer == null)
            {
                comparer = EqualityComparer<T>.Default;
            }

            // The first match wins: with duplicates, the index of the earliest one is returned and
            // later ones are never checked.
            foreach (var elem in enumerable)
            {
                if (comparer.Equals(elem, element))
                {
                    return index;
                }
                index++;
            }

            // Both an empty sequence and a missing element give -1, so callers cannot tell these
            // cases apart.
            return -1;

        }

        /// <summary>
        /// Restituisce l'indice dell'elemento a seguito di ricerca in IEnumerable string ignorando il case o -1
        /// </summary>
        /// <param name="enumerable">Enumerabile da ricercare</param>
        /// <param name="element">Elemento da ricercare</param>
        /// <returns>int = -1 se non trovato, altrimenti intero >= 0 contente posizione di elemento nell'enumerabile</returns>
        public static int IndexOfIcIc(this IEnumerable<string> enumerable, string element)
        {
            // The comparison ignores case under the invariant culture, so the result does not
            // depend on the machine's current culture.
            return IEnumerable_Extensions.IndexOf(enumerable, element, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Identificare il valore massimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="T">Specifica il tipo degli elementi nella sequenza in input.</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <returns>Ricavare il valore massimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MaxOrDefault<T>(this IEnumerable<T> source)
        {
            // A queryable source is refused outright, because Any and Max here run through the
            // in-memory LINQ overloads and would load every entity before comparing.
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MaxOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // The source is enumerated twice, once by Any and once by Max. An empty sequence gives
            // default(T), so for int an empty list and a list whose maximum is 0 both return 0.
            return (!source.Any()) ? default(T) : source.Max();
        }

        /// <summary>
        /// Identificare il valore massimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="T">Specifica il tipo degli elementi nella sequenza in input.</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="predicate">Funzione da applicare ad ogni elemento.</param>
        /// <returns>Ricavare il valore massimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MaxOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            // The queryable check runs before the filter so the rejection does not depend on the
            // predicate.
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MaxOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // A null predicate means no filter, so this overload then behaves like the one without
            // a predicate.
            if (predicate != null)
                source = source.Where(predicate);
            // Emptiness is tested after filtering, so a source with no matching elements also
            // returns default(T).
            return (!source.Any()) ? default(T) : source.Max();
        }

        /// <summary>
        /// Identificare il valore massimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="TSource">Specifica il tipo degli elementi nella sequenza in input</typeparam>
        /// <typeparam name="T">Specifica il tipo del valore restituito da selector</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="selector">Funzione da applicare ad ogni elemento di source.</param>
        /// <returns>Ricavare il valore massimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MaxOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, T> selector)
        {
            // Passing a queryable here would load whole entities only to project one column in
            // memory, so it is refused.
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MaxOrDefault() su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // The emptiness test is on the source, not on the projection. The selector runs only
            // when there is at least one element, and the result is default(T) of the selected
            // type.
            return (!source.Any()) ? default(T) : source.Select(selector).Max();
        }

        /// <summary>
        /// Identificare il valore massimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="TSource">Specifica il tipo degli elementi nella sequenza in input</typeparam>
        /// <typeparam name="T">Specifica il tipo del valore restituito da selector</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="predicate">Funzione da applicare ad ogni elemento.</param>
        /// <param name="selector">Funzione da applicare ad ogni elemento di source.</param>
        /// <returns>Ricavare il valore massimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MaxOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, T> selector)
        {
            // The queryable check looks at the source type before any filter is wrapped around it.
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MaxOrDefault() su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // A null predicate skips filtering. The filter is applied before the projection, so
            // the selector never sees elements that were excluded.
            if (predicate != null)
                source = source.Where(predicate);
            // With no element left after filtering, the result is default(T) of the projected type
            // and the selector is never called.
            return (!source.Any()) ? default(T) : source.Select(selector).Max();
        }

        /// <summary>
        /// Identificare il valore minimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="T">Specifica il tipo degli elementi nella sequenza in input.</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <returns>Ricavare il valore minimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MinOrDefault<T>(this IEnumerable<T> source)
        {
            // Refused for the same reason as MaxOrDefault: on a queryable it would materialize
            // every entity before taking the minimum.
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // An empty sequence gives default(T), so for numbers 0 is indistinguishable from a
            // real minimum of 0.
            return (!source.Any()) ? default(T) : source.Min();
        }

        /// <summary>
        /// Identificare il valore minimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="T">Specifica il tipo degli elementi nella sequenza in input.</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="predicate">Funzione da applicare ad ogni elemento.</param>
        /// <returns>Ricavare il valore minimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MinOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            // The check happens before the predicate is applied, so filtering cannot hide a
            // queryable source.
            if (source is IQueryable<T>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Max e poi il metodo .MaxOrDefault() senza argomenti."); }

            // A null predicate leaves the source unfiltered.
            if (predicate != null)
                source = source.Where(predicate);
            // A source where no element matches the filter returns default(T) instead of throwing.
            return (!source.Any()) ? default(T) : source.Min();
        }

        /// <summary>
        /// Identificare il valore minimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="TSource">Specifica il tipo degli elementi nella sequenza in input</typeparam>
        /// <typeparam name="T">Specifica il tipo del valore restituito da selector</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="selector">Funzione da applicare ad ogni elemento di source.</param>
        /// <returns>Ricavare il valore minimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MinOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, T> selector)
        {
            // A queryable is refused; callers should project the column first and then call the
            // selector-less overload.
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Min e poi il metodo .MinOrDefault() senza argomenti."); }

            // Emptiness is tested on the source before projecting, and the source is enumerated
            // twice.
            return (!source.Any()) ? default(T) : source.Select(selector).Min();
        }

        /// <summary>
        /// Identificare il valore minimo, se la sequenza è vuota viene restituito default(T)
        /// </summary>
        /// <typeparam name="TSource">Specifica il tipo degli elementi nella sequenza in input</typeparam>
        /// <typeparam name="T">Specifica il tipo del valore restituito da selector</typeparam>
        /// <param name="source">Oggetto da cui preveedere ad operare</param>
        /// <param name="predicate">Funzione da applicare ad ogni elemento.</param>
        /// <param name="selector">Funzione da applicare ad ogni elemento di source.</param>
        /// <returns>Ricavare il valore minimo in una sequenza di valori generici, se la sequenza è vuota viene restituito default(T)</returns>
        public static T MinOrDefault<TSource, T>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Func<TSource, T> selector)
        {
            // The queryable guard runs before any filter is wrapped around the source.
            if (source is IQueryable<TSource>) { throw new Exception("Non utilizzare mai MinOrDefault su IQueriable<T> perché materializza tutte le entities; utilizzare una projection della colonna di cui si vuole ottenere il Min e poi il metodo .MinOrDefault() senza argomenti."); }

            // A null predicate means all elements take part.
            if (predicate != null)
                source = source.Where(predicate);
            // Filter, then project, then take the minimum. If nothing passes the filter, the
            // result is default(T).
            return (!source.Any()) ? default(T) : source.Select(selector).Min();
        }

        /// <summary>
        /// Applica una funzione accumulatore restituendo il risultato o default(T)
        /// </summary>
        /// <typeparam name="T">Type del parametro accumulatore</typeparam>
        /// <param name="source">Il source da cui aggregare</param>
        /// <param name="func">La funzione d'aggregazione</param>
        /// <returns>Il risultato o default(T) se source non contiene elementi (materializza)</returns>
        public static T AggregateOrDefault<T>(this IEnumerable<T> source, Func<T, T, T> func)
        {
            // Count() walks the whole sequence when it is not a collection, and Aggregate then
            // enumerates it a second time. An empty source gives default(T) without calling func.
            return source.Count() == 0 ? default(T) : source.Aggregate(func);
        }

        /// <summary>
        /// Determina se IEnumerable<string> contiene un elemento che corrisponda al valore specificato stringhe ignorando il case.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="value"></param>
        /// <returns>Vero se source contiene un elemento che corrisponda al valore specificato; in caso contrario falso</returns>
        public static bool ContainsIcIc(this IEnumerable<string> source, string value)
        {
            // The match ignores case under the invariant culture, not the current culture.
            return source.Contains(value, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Converte il non generico IEnumerable in un generico List
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        /// <example>List<string> mylist = stackAffectedVersion.ToList<string>();</example>
        public static List<TResult> ToList<TResult>(this IEnumerable source)
        {
            // Cast throws InvalidCastException on the first element that is not a TResult,
            // including a null when TResult is a value type.
            return source.Cast<TResult>().ToList();
        }

        /// <summary>
        /// Converte un IEnumerable in un IDictionary generico
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="list"></param>
        /// <param name="keySelector"></param>
        /// <returns></returns>
        public static Dictionary<TKey, List<TSource>> GroupByToDictionary<TSource, TKey>(
            this IEnumerable<TSource> list, Func<TSource, TKey> keySelector)
        {
            // Each key gets its own list, kept in source order. A null key is rejected by
            // ToDictionary and throws.
            return list.GroupBy(keySelector).ToDictionary(e => e.Key, e => e.ToList());
        }

        /// <summary>
        /// Suddivide un IEnumerable in un una raccolta di IEnumerable contenente N elementi dove N è chunkSize.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">Originale IEnumerable da dividere</param>
        /// <param name="chunkSize">Massimo numero di elementi all'interno di una partizionez</param>
        /// <returns>Collezione di IEnumerable contenenti al più chunkSize elementi</returns>
        public static IEnumerable<IEnumerable<T>> DivideInChunks<T>(this IEnumerable<T> source, int chunkSize)
        {
            // Elements are grouped by position divided by chunkSize. For example, with 7 items and
            // chunkSize 3 the indexes 0-2, 3-5 and 6 give chunks of 3, 3 and 1. A chunkSize of 0
            // causes a division by zero when the result is enumerated, and the whole source is
            // read into groups before the first chunk is returned.
            return source.Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value));
        }

        /// <summary>
        /// Esegue su ogni elemento di IEnumerable l'azione action.
        /// </summary>
        /// <typeparam name="T">Tipo dell'oggetto di source</typeparam>
        /// <param name="source">Oggetto IEnumerable su cui eseguire l'azione</param>
        /// <param name="action">Azione da eseguire</param>
        /// <returns>Restituisce source</returns>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // The arguments are checked eagerly, and the loop below runs immediately, unlike the
            // deferred LINQ operators.
            if (source == null)
                throw new ArgumentNullException("source");
            if (action == null)
                throw new ArgumentNullException("action");
            foreach (T t in source)
                action(t);
            // The same source is returned so calls can be chained. A lazy source will be
            // enumerated again by whoever consumes the result.
            return source;
        }

        /// <summary>
        /// Esegue su ogni elemento di IEnumerable l'azione action, passando anche l'indice dell'elemento.
        /// </summary>
        /// <typeparam name="T">Tipo dell'oggetto di source</typeparam>
        /// <param name="source">Oggetto IEnumerable su cui eseguire l'azione</param>
        /// <param name="action">Azione da eseguire</param>
        /// <returns>Restituisce source</returns>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T, int> action)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (action == null)
                throw new ArgumentNullException("action");
            // The index starts at 0 and increases by one per element, in enumeration order.
            int num = 0;
            foreach (T t in source)
                action(t, num++);
            return source;
        }

        /// <summary>
        /// Somma una sequenza di valori TimeSpan.
        /// </summary>
        /// <param name="source">Sequenza di valori TimeSpan da sommare.</param>
        /// <returns>La somma dei valori nella sequenza.</returns>
        public static TimeSpan Sum(this IEnumerable<TimeSpan> source)
        {
            // Summing starts from TimeSpan.Zero, so an empty sequence gives zero. TimeSpan.Add
            // throws OverflowException if the total goes past TimeSpan.MaxValue.
            if (source != null)
                return source.Aggregate(TimeSpan.Zero, (current, e) => current.Add(e));
            throw new ArgumentNullException("source");
        }

        /// <summary>
        /// Somma la sequenza di valori TimeSpan che si ottiene invocando una funzione di trasformazione su ogni elemento della sequenza di input.
        /// </summary>
        /// <typeparam name="TSource">Il tipo del valore di input del selettore.</typeparam>
        /// <param name="source">Una sequenza di valori da calcolare la somma.</param>
        /// <param name="selector">Una funzione di trasformazione da applicare a ogni elemento.</param>
        /// <returns>La somma dei valori nella sequenza che rappresenta la trasformazione di ciascun elemento di input.</returns>
        public static TimeSpan Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, TimeSpan> selector)
        {
            // This goes through the TimeSpan Sum above, so an empty source also gives
            // TimeSpan.Zero.
            return source.Select(selector).Sum();
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<string> source, string separator)
        {
            // A queryable is loaded into a list once, so the emptiness test and the join below do
            // not each run a separate query.
            if (source is IQueryable<string>) source = ((IQueryable<string>)source).ToList();
            // For a List the test uses Count and avoids an extra enumeration. Joining is done by
            // repeated concatenation: ["a","b","c"] with ", " gives "a, b, c", and an empty source
            // gives an empty string. Null elements simply become empty text.
            return (source is List<string> ? (((List<string>)source).Count > 0) : source.Any()) ? source.Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<string> source, char separator = ',')
        {
            // A queryable is loaded into a list once so that it is not queried twice.
            if (source is IQueryable<string>) source = ((IQueryable<string>)source).ToList();
            // The separator defaults to a comma: ["a","b"] gives "a,b".
            return (source is List<string> ? (((List<string>)source).Count > 0) : source.Any()) ? source.Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<Enum> source, string separator, bool asString = false)
        {
            // Enum values are written as their Int32 value unless asString is set; Convert.ToInt32
            // throws for an underlying value outside the Int32 range.
            if (source is IQueryable<Enum>) source = ((IQueryable<Enum>)source).ToList();
            // With asString false, values whose numbers are 1 and 3 joined with "|" give "1|3".
            // With asString true, the enum names are joined instead.
            return (source is List<Enum> ? (((List<Enum>)source).Count > 0) : source.Any()) ? source.Select(e => !asString ? Convert.ToInt32(e).ToString() : e.ToString()).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<Enum> source, char separator = ',', bool asString = false)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<Enum>) source = ((IQueryable<Enum>)source).ToList();
            // By default the output is comma-separated numbers: values 2 and 5 give "2,5".
            return (source is List<Enum> ? (((List<Enum>)source).Count > 0) : source.Any()) ? source.Select(e => !asString ? Convert.ToInt32(e).ToString() : e.ToString()).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<byte> source, string separator)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<byte>) source = ((IQueryable<byte>)source).ToList();
            // Bytes are written as decimal numbers, not hex: {10, 255} with "-" gives "10-255".
            return (source is List<byte> ? (((List<byte>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<byte> source, char separator = ',')
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<byte>) source = ((IQueryable<byte>)source).ToList();
            return (source is List<byte> ? (((List<byte>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<short> source, string separator)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<short>) source = ((IQueryable<short>)source).ToList();
            return (source is List<short> ? (((List<short>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<short> source, char separator = ',')
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<short>) source = ((IQueryable<short>)source).ToList();
            return (source is List<short> ? (((List<short>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<int> source, string separator)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<int>) source = ((IQueryable<int>)source).ToList();
            // Integers use ToString() with the current culture; for example {1, -2} with ";" gives
            // "1;-2".
            return (source is List<int> ? (((List<int>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<int> source, char separator = ',')
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<int>) source = ((IQueryable<int>)source).ToList();
            return (source is List<int> ? (((List<int>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<long> source, string separator)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<long>) source = ((IQueryable<long>)source).ToList();
            return (source is List<long> ? (((List<long>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<long> source, char separator = ',')
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<long>) source = ((IQueryable<long>)source).ToList();
            return (source is List<long> ? (((List<long>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString()).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<decimal> source, string separator, CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<decimal>) source = ((IQueryable<decimal>)source).ToList();
            // With no culture given, the invariant culture is used, so 1.5 is written as "1.5".
            // Under a comma-decimal culture with a comma separator, the values would run together
            // and could not be split back.
            return (source is List<decimal> ? (((List<decimal>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<decimal> source, char separator = ',', CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<decimal>) source = ((IQueryable<decimal>)source).ToList();
            // With the default comma separator and invariant culture, {1.5, 2} gives "1.5,2".
            return (source is List<decimal> ? (((List<decimal>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<float> source, string separator, CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<float>) source = ((IQueryable<float>)source).ToList();
            // The invariant culture is used unless a culture is given, so the decimal point stays
            // ".".
            return (source is List<float> ? (((List<float>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<float> source, char separator = ',', CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<float>) source = ((IQueryable<float>)source).ToList();
            return (source is List<float> ? (((List<float>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<double> source, string separator, CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<double>) source = ((IQueryable<double>)source).ToList();
            // The invariant culture is used unless a culture is given, so the output does not
            // change with machine settings.
            return (source is List<double> ? (((List<double>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator + s2) : string.Empty;
        }

        /// <summary>
        /// Aggrega sequenza dei valori
        /// </summary>
        /// <param name="source">Valori da aggregare</param>
        /// <param name="separator">Separatore tra i valori</param>
        /// <returns>Stringa di valori separati</returns>
        public static string Aggregate(this IEnumerable<double> source, char separator = ',', CultureInfo cultureInfo = null)
        {
            // A queryable is loaded into a list once before formatting.
            if (source is IQueryable<double>) source = ((IQueryable<double>)source).ToList();
            return (source is List<double> ? (((List<double>)source).Count > 0) : source.Any()) ? source.Select(e => e.ToString(cultureInfo ?? CultureInfo.InvariantCulture)).Aggregate((s1, s2) => s1 + separator.ToString() + s2) : string.Empty;
        }
    }
}
