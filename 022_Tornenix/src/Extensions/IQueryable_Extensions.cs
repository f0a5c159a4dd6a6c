/*
 * Composes LINQ query operators: paging, null-safe Max/Min, direction-switched ordering, OData
 * strings handed to ODataHepler, removal of ordering calls from an expression tree, a
 * substring-based suggestion search, and First/Single variants that rethrow with a caller message.
 * Most methods only add nodes to the expression tree and run nothing; FirstOrEmpty, MaxOrDefault,
 * MinOrDefault, First and Single execute the query. Suggestify builds its filter and ordering by
 * hand from Expression nodes, using the CharIndex method held in a static field and a
 * fnSuggestOrder method found on the query's data context.
 */
using Tornenix.Linq.Dynamic;
using Tornenix.OData;

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Tornenix.Extensions
{
    public static class IQueryable_Extensions
    {
        /// <summary>
        /// When the query has no rows, a new TSource is returned instead of null, so an empty
        /// result looks like a default-constructed row.
        /// </summary>
        public static TSource FirstOrEmpty<TSource>(this IQueryable<TSource> source)
              where TSource : class, new()
        {
            var ret = source.FirstOrDefault();
            if (ret == null)
            {
                ret = new TSource();
            }

            return ret;
        }

        /// <summary>
        /// pageNo is zero-based: pageNo 2 with pageSize 25 skips 50 rows and returns rows 50 to 74.
        /// </summary>
        public static IQueryable<T> TakePage<T>(this IQueryable<T> queryable, int pageNo, int pageSize = 25)
        {
            return queryable.Skip(pageNo * pageSize).Take(pageSize);
        }

        public static IQueryable<T> SkipTake<T>(this IQueryable<T> queryable, int skipN, int takeN = 25)
        {
            return queryable.Skip(skipN).Take(takeN);
        }

        /// <summary>
        /// Lifting elements to T? makes Max return null on an empty query instead of throwing;
        /// GetValueOrDefault then yields default(T), e.g. 0 for int.
        /// </summary>
        public static T MaxOrDefault<T>(this IQueryable<T> source)
           where T : struct
        {
            return source.Select(e => new T?(e)).Max().GetValueOrDefault();
        }

        public static T MinOrDefault<T>(this IQueryable<T> source)
           where T : struct
        {
            return source.Select(e => new T?(e)).Min().GetValueOrDefault();
        }

        public static IOrderedQueryable<TSource> OrderBy<TSource, TKey>(this IQueryable<TSource> source, Expression<Func<TSource, TKey>> keySelector, bool descending)
        {
            return descending ? source.OrderByDescending(keySelector) : source.OrderBy(keySelector);
        }

        public static IOrderedQueryable<TSource> ThenBy<TSource, TKey>(this IOrderedQueryable<TSource> source, Expression<Func<TSource, TKey>> keySelector, bool descending)
        {
            return descending ? source.ThenByDescending(keySelector) : source.ThenBy<TSource, TKey>(keySelector);
        }

        public static IQueryable ApplyODataSyntax<T>(this IQueryable<T> qry,
                                      string select = null, string filter = null, string orderby = null, int? skip = null, int? take = null)
              where T : class
        {
            return ODataHepler<T>.ApplyODataSyntax(qry, select, filter, orderby, skip, take);
        }

        /// <summary>
        /// Passes null for select and casts ODataHepler's non-generic result back to
        /// IQueryable&lt;T&gt;.
        /// </summary>
        public static IQueryable<T> ApplyODataFilterOrderBySkipTake<T>(this IQueryable<T> qry,
                                 string filter = null, string orderby = null, int? skip = null, int? take = null)
              where T : class
        {
            return (IQueryable<T>)ODataHepler<T>.ApplyODataSyntax(qry, null, filter, orderby, skip, take);
        }

        public static IQueryable<T> ApplyODataFilter<T>(this IQueryable<T> qry, string filter)
              where T : class
        {
            return ODataHepler<T>.ApplyODataFilter(qry, filter);
        }

        public static IQueryable ApplyODataProjection<T>(this IQueryable<T> qry, string select)
               where T : class
        {
            return ODataHepler<T>.ApplyODataSelect(qry, select);
        }

        /// <summary>
        /// onlyOutermost true strips just the ordering calls at the top of the tree; false removes
        /// every ordering call anywhere in it.
        /// </summary>
        public static IQueryable<T> RemoveOrderBy<T>(this IQueryable<T> qry, bool onlyOutermost = true)
        {
            if (!onlyOutermost)
            {
                return OrderByRemover.RemoveAllOrderBy(qry);
            }

            return OrderByRemover.RemoveOutermostOrderBy(qry);
        }

        internal class OrderByRemover : ExpressionVisitor
        {
            /// <summary>
            /// Peels calls named in OrderMethods off the root by stepping to their source argument:
            /// q.Where(p).OrderBy(a).ThenBy(b) becomes q.Where(p), while an OrderBy below the Where
            /// stays. With nothing peeled, the same query object comes back.
            /// </summary>
            public static IQueryable<T> RemoveOutermostOrderBy<T>(IQueryable<T> qry)
            {
                var expression = qry.Expression;
                while (true)
                {
                    var mc = expression as MethodCallExpression;
                    if (mc == null || !mc.Method.Name.IsIn(OrderMethods))
                    {
                        break;
                    }

                    expression = mc.Arguments[0];
                }

                if (expression != qry.Expression)
                {
                    return qry.Provider.CreateQuery<T>(expression);
                }

                return qry;
            }

            /// <summary>
            /// Rewrites the whole tree, nested lambdas included, and has the same provider build a
            /// query from the result.
            /// </summary>
            public static IQueryable<T> RemoveAllOrderBy<T>(IQueryable<T> qry)
            {
                return qry.Provider.CreateQuery<T>(new OrderByRemover().Visit(qry.Expression));
            }

            private static readonly string[] OrderMethods = { "OrderBy", "OrderByDescending", "ThenBy", "ThenByDescending" };

            private OrderByRemover()
            {
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                // Only Enumerable and Queryable calls are candidates; other calls are visited
                // normally so their arguments are still searched.
                if (node.Method.DeclaringType != typeof(Enumerable) && node.Method.DeclaringType != typeof(Queryable))
                {
                    return base.VisitMethodCall(node);
                }

                if (node.Method.Name != "OrderBy" && node.Method.Name != "OrderByDescending" && node.Method.Name != "ThenBy" && node.Method.Name != "ThenByDescending")
                {
                    // Remove only OrderBy methods
                    return base.VisitMethodCall(node);
                }

                // Visiting the source too means chains such as OrderBy(a).ThenBy(b) collapse
                // fully.
                return Visit(node.Arguments[0]);
            }
        }

        /// <summary>
        /// Keeps rows where seekFor occurs in any searchable string column, orders them by the data
        /// context's fnSuggestOrder result, then optionally keeps the first take rows.
        /// </summary>
        public static IQueryable Suggestify(this IQueryable qry, string seekFor, int? take, params string[] searchableCols)
        {
            var autoSearchColsSize = 5;
            // Without given columns, up to five public string properties of the element type are
            // used.
            if (searchableCols == null || searchableCols.Length==0)
            {
                searchableCols = qry.ElementType.GetProperties().Where(e => e.PropertyType == typeof(string)).Select(e => e.Name).Take(autoSearchColsSize).ToArray();
            }
            // Runs before the seekFor check, so with no string properties a null seekFor returns
            // the query unchanged.
            if (searchableCols.Length < 1)
            {
                return qry;
            }
            // Five is the limit because fnSuggestOrder gets exactly five column arguments below.
            if (searchableCols.Length > autoSearchColsSize)
            {
                throw new Exception("Too many searchable column for suggest behaviour.");
            }

            if (seekFor == null || seekFor == string.Empty)
                throw new Exception("seekFor cannot be null.");

            var db = qry.GetDataContext();

            var parm = Expression.Parameter(qry.ElementType, "e");

            ConstantExpression seekExpr = Expression.Constant(seekFor);

            var propLs = searchableCols.Select(e => Expression.Property(parm, e)).ToArray();

            ConstantExpression zeroConst = Expression.Constant(0);

            // For columns Name and Code this yields CharIndex(e.Name, s) > 0 || CharIndex(e.Code,
            // s) > 0.
            var ands = propLs.Select<MemberExpression, MethodCallExpression>(e => Expression.Call(CharIndexMi, e, seekExpr))
                                    .Select<MethodCallExpression, BinaryExpression>(e => Expression.GreaterThan(e, zeroConst))
                                    .Aggregate<BinaryExpression>((e1, e2) => Expression.OrElse(e1, e2));

            qry = qry.Where(Expression.Lambda(ands, parm));

            ConstantExpression strNullConst = Expression.Constant(null, typeof(string));
            ConstantExpression dbconstant = Expression.Constant(db);

            var mi = db.GetType().GetMethod("fnSuggestOrder");

            // Unused column slots get a string-typed null, e.g. two columns give (seekFor, e.Name,
            // e.Code, null, null, null).
            Expression[] exprz = new Expression[]
            {
                Expression.Constant(seekFor),
                (propLs.Length<1) ? strNullConst : propLs[0],
                (propLs.Length<2) ? strNullConst : propLs[1],
                (propLs.Length<3) ? strNullConst : propLs[2],
                (propLs.Length<4) ? strNullConst : propLs[3],
                (propLs.Length<5) ? strNullConst : propLs[4]
            };

            // An instance call on the data context captured as a constant, placed inside the
            // ordering lambda.
            MethodCallExpression orderExpr = Expression.Call(dbconstant, mi, exprz);

            qry = qry.OrderBy(Expression.Lambda(orderExpr, parm));

            if (take.HasValue)
                qry = qry.Take(take.Value);

            return qry;
        }

        public static IQueryable<T> Suggestify<T>(this IQueryable<T> qry, string seekFor, int? take, params string[] searchableCols)
        {
            return (IQueryable<T>)((IQueryable)qry).Suggestify(seekFor, take, searchableCols);
        }

        /// <summary>
        /// An InvalidOperationException, such as the empty-result one, is rethrown with message and
        /// the original as inner exception; other exceptions pass through, and a null message is
        /// rejected before the query runs.
        /// </summary>
        public static TSource First<TSource>(this IQueryable<TSource> source, string message)
        {
            if (message == null) throw new ArgumentNullException("message");
            try
            {
                return source.First();
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(message, ex);
            }
        }

        public static TSource First<TSource>(this IQueryable<TSource> source, Expression<Func<TSource, bool>> predicate, string message)
        {
            if (message == null) throw new ArgumentNullException("message");
            try
            {
                return source.First(predicate);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(message, ex);
            }
        }

        /// <summary>
        /// Same wrapping as First, covering Single's error for zero or several elements.
        /// </summary>
        public static TSource Single<TSource>(this IQueryable<TSource> source, string message)
        {
            if (message == null) throw new ArgumentNullException("message");
            try
            {
                return source.Single();
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(message, ex);
            }
        }

        public static TSource Single<TSource>(this IQueryable<TSource> source, Expression<Func<TSource, bool>> predicate, string message)
        {
            if (message == null) throw new ArgumentNullException("message");
            try
            {
                return source.Single(predicate);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(message, ex);
            }
        }

        /// <summary>
        /// Resolved by reflection once, when the class is initialized.
        /// </summary>
        private static readonly MethodInfo CharIndexMi = typeof(System.Data.Linq.ExtensionMethods).GetMethod("CharIndex");
    }
}
