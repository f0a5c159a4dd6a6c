using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Linq
{
    public static class IEnumerable_Extensions
    {
        /// <summary>
        /// Returns the first element of a sequence or throws an exception with <paramref name="message"/> if no such element found.
        /// </summary>
        public static TSource First<TSource>(this IEnumerable<TSource> source, string message)
        {
            // A null message is rejected up front so the rethrow below always carries usable text.
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            // Only InvalidOperationException is wrapped; a null source still surfaces as
            // ArgumentNullException from LINQ.
            try
            {
                return source.First();
            }
            catch (InvalidOperationException ioex)
            {
                // The original exception is kept as InnerException so the empty-sequence cause
                // stays visible.
                throw new InvalidOperationException(message, ioex);
            }
        }

        /// <summary>
        /// Returns the first element of a sequence that satisfies a specified condition or throws an exception with <paramref name="message"/> if no such element found.
        /// </summary>
        public static TSource First<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            try
            {
                // A predicate that throws InvalidOperationException itself is also reported with
                // this message.
                return source.First(predicate);
            }
            catch (InvalidOperationException ioex)
            {
                throw new InvalidOperationException(message, ioex);
            }
        }

        /// <summary>
        /// Returns the only element of a sequence or throws an exception with <paramref name="message"/> if there is not exactly one element.
        /// </summary>
        public static TSource Single<TSource>(this IEnumerable<TSource> source, string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            try
            {
                // Both an empty sequence and one with several elements end up here with the same
                // message.
                return source.Single();
            }
            catch (InvalidOperationException ioex)
            {
                throw new InvalidOperationException(message, ioex);
            }
        }

        /// <summary>
        /// Returns the only element of a sequence that satisfies a specified condition or throws an exception with <paramref name="message"/> if there is not exactly one such element.
        /// </summary>
        public static TSource Single<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            try
            {
                // Zero matches and more than one match both get the caller's message.
                return source.Single(predicate);
            }
            catch (InvalidOperationException ioex)
            {
                throw new InvalidOperationException(message, ioex);
            }
        }
    }
}
