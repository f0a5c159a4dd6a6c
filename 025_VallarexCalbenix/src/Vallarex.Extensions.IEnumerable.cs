/*
 * Runs an action over every element of a sequence, optionally filtered, and returns a sequence for
 * chaining; executor results are ignored.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_IEnumerable
    {
        public static IEnumerable<TSource> Process<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> executor)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (executor == null) throw new ArgumentNullException("executor");
            foreach (var item in source)
                executor(item);
            return source;
        }

        public static IEnumerable<TSource> Process<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> executor, Func<TSource, bool> predicate)
        {
            // Returns the lazy filtered sequence, so enumerating it again re-runs predicate.
            return source.Where(e => predicate(e)).Process(executor);
        }

    }
}
