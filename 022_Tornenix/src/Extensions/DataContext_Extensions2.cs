/*
 * Builds LINQ to SQL queries that turn mapped rows of TSource into new TResult objects by copying
 * each column property into the TResult property of the same name. Every public overload ends in
 * either the DataContext string-filter overload or the IQueryable expression-filter overload. Each
 * of those applies the helper's two extra filters, then the caller's filter, then a Select with
 * the projection. The projection is built once for each TSource/TResult pair from the DataContext
 * mapping and kept in a static field of the generic helper, so the first DataContext passed in
 * decides it for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Tornenix.DBM;
using System.Collections.ObjectModel;
using Tornenix.Linq.Dynamic;

namespace Tornenix.Extensions
{
    public static class DataContext_Extensions2
    {
        /// <summary>
        /// Starts from the whole table and hands off to the IQueryable overload; a null filter adds
        /// no condition.
        /// </summary>
        public static IQueryable<TResult> Project<TSource, TResult>(this DataContext dc, Expression<Func<TSource, bool>> where = null)
            where TResult : Entity
            where TSource : DbmEntity
        {
            return dc.GetTable<TSource>().AsQueryable().Project<TSource, TResult>(where);
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this DataContext dc, string where)
            where TResult : Entity
            where TSource : DbmEntity
        {
            // Building the projection on first use reads dc.Mapping, so dc must map TSource.
            var projExpr = BuildProjectionHelper<TSource, TResult>.GetProjection(dc);

            var tenantWhere = BuildProjectionHelper<TSource, TResult>.GetTenantWhere(dc);

            var idFirmWhere = BuildProjectionHelper<TSource, TResult>.GetIdFirmWhere(dc);

            var query = dc.GetTable<TSource>().AsQueryable();

            // Filters are chained in a fixed order: the helper's two, then the caller's text; any
            // that is null is skipped, and all of them end up ANDed.
            if (tenantWhere != null)
            {
                query = query.Where(tenantWhere);
            }

            if (idFirmWhere != null)
            {
                query = query.Where(idFirmWhere);
            }

            if (where != null)
            {
                // The text goes to the string overload of Where, which parses it against TSource
                // members.
                query = query.Where(where);
            }

            return query.Select(projExpr);
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this DataContext dc, CDM.RootEntityWhere filter)
            where TSource : Tornenix.DBM.DbmEntity
            where TResult : Entity
        {
            // The cast throws InvalidCastException when dc is a different DataContext type; the
            // filter is turned into text and sent through the string overload.
            var whereText = filter.ToDLinqWhere((ErpDataContext)dc);
            return dc.Project<TSource, TResult>(whereText);
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this Table<TSource> table, Expression<Func<TSource, bool>> where = null)
            where TResult : Entity
            where TSource : DbmEntity
        {
            // Table.Context is the DataContext that owns the table, so this is the same as calling
            // Project on that context.
            return table.Context.Project<TSource, TResult>(where);
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this Table<TSource> table, string where)
            where TResult : Entity
            where TSource : DbmEntity
        {
            return table.Context.Project<TSource, TResult>(where);
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this IQueryable<TSource> table, Expression<Func<TSource, bool>> where = null)
            where TResult : Entity
            where TSource : DbmEntity
        {
            // The source query supplies the DataContext; any filters already on it are kept and the
            // further conditions are added on top of them.
            var dc = table.GetDataContext();
            // Each added Where narrows the caller's query, so rows the caller already excluded
            // stay excluded.
            var query = table;

            var tenantWhere = BuildProjectionHelper<TSource, TResult>.GetTenantWhere(dc);
            if (tenantWhere != null)
            {
                query = query.Where(tenantWhere);
            }

            var idFirmWhere = BuildProjectionHelper<TSource, TResult>.GetIdFirmWhere(dc);
            if (idFirmWhere != null)
            {
                query = query.Where(idFirmWhere);
            }

            if (where != null)
            {
                query = query.Where(where);
            }

            return query.Select(BuildProjectionHelper<TSource, TResult>.GetProjection(dc));
        }

        public static IQueryable<TResult> Project<TSource, TResult>(this IQueryable<TSource> table, string where)
            where TResult : Entity
            where TSource : DbmEntity
        {
            // The text filter goes on first and the helper's filters after; because every Where is
            // ANDed, the rows match the DataContext overload.
            return (where != null ? table.Where(where) : table).Project<TSource, TResult>();
        }

        /// <summary>
        /// Each closed pair of TSource and TResult gets its own static lock and cached projection.
        /// </summary>
        internal static class BuildProjectionHelper<TSource, TResult>
            where TSource : DbmEntity
            where TResult : Entity
        {
            private static readonly object syncLock = new object();
            /// <summary>
            /// Marked volatile so a thread reading outside the lock sees the finished expression
            /// tree, not a partly published one.
            /// </summary>
            private static volatile Expression<Func<TSource, TResult>> projection;
            internal static Expression<Func<TSource, TResult>> GetProjection(DataContext dc)
            {
                initilize(dc);
                return projection;
            }

            /// <summary>
            /// Returns null, so every caller skips this filter.
            /// </summary>
            internal static Expression<Func<TSource, bool>> GetTenantWhere(DataContext dc)
            {
                return null;
            }

            internal static Expression<Func<TSource, bool>> GetIdFirmWhere(DataContext dc)
            {
                // Returns null, so every caller skips this filter.
                return null;
            }

            internal static void initilize(DataContext dc)
            {
                // Double-checked locking: build the projection only once.
                if (projection != null)
                {
                    return;
                }

                lock (syncLock)
                {
                    if (projection != null)
                    {
                        return;
                    }

                    Type tSource = typeof(TSource);
                    Type tResult = typeof(TResult);

                    // Only the mapped row type's persistent members are used as sources, not every
                    // property of TSource.
                    MetaType mt = dc.Mapping.GetTable(tSource).RowType;
                    ReadOnlyCollection<MetaDataMember> items = mt.PersistentDataMembers;

                    IEnumerable<PropertyInfo> dstProperties = tResult.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                        .Where(w => w.CanWrite);
                    // Associations and field-mapped columns are dropped; only plain column
                    // properties can be copied.
                    IEnumerable<PropertyInfo> sourceProperties = items
                        .Where(dm => !dm.IsAssociation && dm.Member is PropertyInfo)
                        .Select(dm => dm.Member as PropertyInfo);

                    ParameterExpression parameter = Expression.Parameter(tSource, "e");
                    NewExpression createDtoEntity = Expression.New(tResult);

                    // A cross join kept by equal names. For example, source Id, Name, Orders
                    // (association) and destination Id, Name, Total bind Id and Name, while Total
                    // keeps its default.
                    var items2 = sourceProperties.SelectMany(s => dstProperties, (s, t) => new { s = s, t = t });

                    // The field is set only after the whole tree is built. If Expression.Bind
                    // throws because a same-named property has an incompatible type, the field
                    // stays null and the next call tries again.
                    projection = Expression.Lambda<Func<TSource, TResult>>(
                            Expression.MemberInit(
                                createDtoEntity,
                                items2
                                .Where(a => a.s.Name == a.t.Name)
                                .Select(a => Expression.Bind(a.t, Expression.Property(parameter, a.s)))), parameter);
                }
            }
        }
    }
}
