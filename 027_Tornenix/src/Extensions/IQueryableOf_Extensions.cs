/*
 * Query helpers for IQueryable<T>. The paging and ordering helpers only compose Queryable
 * operators, so the provider receives them as part of the expression. FirstOrEmpty, MaxOrDefault,
 * MinOrDefault, ToList and the First/Single variants execute the query. The First/Single variants
 * rethrow the provider's InvalidOperationException with a caller-supplied message and keep the
 * original as the inner exception. The OrderBy overloads with a bool switch delegate to the
 * fixed-direction multi-key overloads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.Extensions
{
    public static class IQueryableOf_Extensions
    {
        /// <summary>
        /// Executes the query for at most one element. When nothing comes back, a new TSource built
        /// by its parameterless constructor is returned, so the result is never null and each empty
        /// call creates a fresh instance.
        /// </summary>
        public static TSource FirstOrEmpty<TSource>(this IQueryable<TSource> source)
            where TSource : class, new()
        {
            var obj = source.FirstOrDefault();

            return obj ?? new TSource();
        }


        // using PageNo:
        // In case page size would be 10, PageNo: 2 would skip  2*10 = 20 items then return max. 10 items. That is: It skips PageNo*PageSize elements, then takes PageSize items...
        public static IQueryable<T> TakePage<T>(this IQueryable<T> queryable, int pageNo, int pageSize = 25)
        {
            // pageNo is zero-based: page 0 skips nothing and returns the first pageSize items.
            // Neither argument is range-checked before it reaches Skip and Take.
            return queryable.Skip(pageNo * pageSize).Take(pageSize);
        }


        /// <summary>
        /// Unlike TakePage, skipN counts items rather than pages: SkipTake(30, 10) returns items 31
        /// to 40.
        /// </summary>
        public static IQueryable<T> SkipTake<T>(this IQueryable<T> queryable, int skipN, int takeN = 25)
        {
            return queryable.Skip(skipN).Take(takeN);
        }


        /// <summary>
        /// Runs the query in memory through Enumerable.ToList. The cast throws InvalidCastException
        /// when the query's elements are not a T sequence, for example an IQueryable&lt;object&gt;
        /// read as List&lt;string&gt;.
        /// </summary>
        public static List<T> ToList<T>(this IQueryable iQueryable)
        {
            return ((IEnumerable<T>)iQueryable).ToList();
        }



        /// <summary>
        /// Lifting each element to T? makes Max return null on an empty query, where Max over a
        /// non-nullable T would throw. The ?? default then turns that null into default(T), for
        /// example 0 for int, so a query whose real maximum is 0 looks the same as an empty one.
        /// </summary>
        public static T MaxOrDefault<T>(this IQueryable<T> source)
            where T : struct
        {
            // in order to be safe from possible NullReferenceException we want to
            // return default value here instead of nullable. However we need to use
            // this method instead of our code only becuase it is forbidden to use
            // IEnumerable methods over IQueryable instances.
            return source.Select<T, T?>(entity => new T?(entity)).Max() ?? default;
        }


        public static T MinOrDefault<T>(this IQueryable<T> source)
            where T : struct
        {
            // Same lifting as MaxOrDefault: an empty int query yields 0 instead of throwing.
            return source.Select(entity => new T?(entity)).Min() ?? default;
        }


        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, TKey>> keySelector, bool descending)
        {
            // Lets callers choose the direction with a run-time flag; the result chains with the
            // ThenBy overload that also takes a flag.
            return descending ? source.OrderByDescending(keySelector) : source.OrderBy(keySelector);
        }


        public static IOrderedQueryable<TSource> ThenBy<TSource, TKey>(this IOrderedQueryable<TSource> source,
            Expression<System.Func<TSource, TKey>> keySelector, bool descending)
        {
            return descending ? source.ThenByDescending(keySelector) : source.ThenBy(keySelector);
        }


        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey1, TKey2>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2)
        {
            // Both keys sort ascending; cnd2 only orders rows that tie on cnd1.
            return source.OrderBy(cnd1).ThenBy(cnd2);
        }



        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey1, TKey2, TKey3>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2,
            Expression<System.Func<TSource, TKey3>> cnd3)
        {
            return source.OrderBy(cnd1).ThenBy(cnd2).ThenBy(cnd3);
        }


        public static IOrderedQueryable<TSource> OrderByDescending<TSource, TKey1, TKey2>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2)
        {
            // Descending applies to every key, not just the first.
            return source.OrderByDescending(cnd1).ThenByDescending(cnd2);
        }



        public static IOrderedQueryable<TSource> OrderByDescending<TSource, TKey1, TKey2, TKey3>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2,
            Expression<System.Func<TSource, TKey3>> cnd3)
        {
            return source.OrderByDescending(cnd1).ThenByDescending(cnd2).ThenByDescending(cnd3);
        }


        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey1, TKey2>(this IQueryable<TSource> source, bool descending,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2)
        {
            // One flag sets the direction for all keys. Mixing directions needs OrderBy(key, bool)
            // followed by ThenBy(key, bool).
            return descending ? OrderByDescending<TSource, TKey1, TKey2>(source, cnd1, cnd2) : OrderBy<TSource, TKey1, TKey2>(source, cnd1, cnd2);
        }



        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey1, TKey2, TKey3>(this IQueryable<TSource> source, bool descending,
            Expression<System.Func<TSource, TKey1>> cnd1, Expression<System.Func<TSource, TKey2>> cnd2,
            Expression<System.Func<TSource, TKey3>> cnd3)
        {
            return descending
                ? OrderByDescending<TSource, TKey1, TKey2, TKey3>(source, cnd1, cnd2, cnd3)
                : OrderBy<TSource, TKey1, TKey2, TKey3>(source, cnd1, cnd2, cnd3);
        }




        /// <summary>
        /// A null message is rejected before the query runs. Any InvalidOperationException from
        /// Queryable.First, from an empty result or raised by the provider, is rethrown with
        /// message as its text and the original as InnerException. Other exception types pass
        /// through unchanged.
        /// </summary>
        public static TSource First<TSource>(this IQueryable<TSource> source, string message)
        {
            if (message == null)
            {
                throw new System.ArgumentNullException(nameof(message));
            }

            try
            {
                return System.Linq.Queryable.First(source);
            }
            catch (System.InvalidOperationException ex)
            {
                throw new System.InvalidOperationException(message, ex);
            }
        }


        public static TSource First<TSource>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, bool>> predicate, string message)
        {
            if (message == null)
            {
                throw new System.ArgumentNullException(nameof(message));
            }

            try
            {
                return System.Linq.Queryable.First(source, predicate);
            }
            catch (System.InvalidOperationException ex)
            {
                throw new System.InvalidOperationException(message, ex);
            }
        }


        /// <summary>
        /// Single throws InvalidOperationException both for no element and for more than one, so
        /// the supplied message covers both cases.
        /// </summary>
        public static TSource Single<TSource>(this IQueryable<TSource> source, string message)
        {
            if (message == null)
            {
                throw new System.ArgumentNullException(nameof(message));
            }

            try
            {
                return System.Linq.Queryable.Single(source);
            }
            catch (System.InvalidOperationException ex)
            {
                throw new System.InvalidOperationException(message, ex);
            }
        }


        /// <summary>
        /// Same wrapping as the Single without a predicate; the predicate goes to Queryable.Single
        /// unchanged.
        /// </summary>
        public static TSource Single<TSource>(this IQueryable<TSource> source,
            Expression<System.Func<TSource, bool>> predicate, string message)
        {
            if (message == null)
            {
                throw new System.ArgumentNullException(nameof(message));
            }

            try
            {
                return System.Linq.Queryable.Single(source, predicate);
            }
            catch (System.InvalidOperationException ex)
            {
                throw new System.InvalidOperationException(message, ex);
            }
        }
    }
}
