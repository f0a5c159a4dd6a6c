/*
 * Loads or queries the rows linked to an entity through one LINQ to SQL association member, chosen
 * by a lambda such as e => e.Member. Each public method looks up that member's MetaDataMember in
 * the ErpDataContext mapping and checks the kind of association. It then calls
 * loadNavigationProperty, which builds a key-equality query on the related table. The Load methods
 * run that query and write the result straight into the member's storage. The Get methods return
 * the query without running it. The Ref and Set variants accept only non-unique associations, and
 * the Ext variants only unique ones.
 */
using System;
using Tornenix.DBM;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Data.Linq.Mapping;

namespace Tornenix.Extensions
{
    public static class DbmEntity_Extensions
    {
        /// <summary>
        /// Loads the first row matched by a non-unique association, or null when there is none,
        /// into the member and returns the same entity for chaining.
        /// </summary>
        public static T1 LoadRef<T1, T2>(this T1 entity, ErpDataContext dc, Expression<Func<T1, T2>> entityRef)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;

            // The lambda body must be a direct member access; a body wrapped in a conversion or a
            // method call is rejected.
            memberExpression = entityRef.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            // First throws InvalidOperationException when the member is not among the persistent
            // members of the type it is read from, for example an unmapped property.
            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            if (mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            query = loadNavigationProperty<T1, T2>(entity, dc, mdm);

            object o = entity;
            // SetBoxedValue takes the instance as a ref object, hence the local o; the value goes
            // through the mapped storage accessor, so any setter logic on the property is not run.
            mdm.StorageAccessor.SetBoxedValue(ref o, query.FirstOrDefault());
            return entity;
        }

        /// <summary>
        /// Same steps as LoadRef but only for unique associations; it stores the single match or
        /// null.
        /// </summary>
        public static T1 LoadExt<T1, T2>(this T1 entity, ErpDataContext dc, Expression<Func<T1, T2>> entityExt)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;

            memberExpression = entityExt.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            if (!mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            query = loadNavigationProperty<T1, T2>(entity, dc, mdm);

            object o = entity;
            mdm.StorageAccessor.SetBoxedValue(ref o, query.FirstOrDefault());
            return entity;
        }

        /// <summary>
        /// extraWhere narrows the related rows further; it is combined with the key conditions in
        /// loadNavigationProperty.
        /// </summary>
        public static T1 LoadSet<T1, T2>(this T1 entity, ErpDataContext dc, Expression<Func<T1, EntitySet<T2>>> entitySet, Expression<Func<T2, bool>> extraWhere = null)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;


            memberExpression = entitySet.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            if (mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            query = loadNavigationProperty(entity, dc, mdm , extraWhere);

            var valueset = new EntitySet<T2>();
            // Assign enumerates the query, so the database is read here, and the new set replaces
            // whatever set the member held before.
            valueset.Assign(query);
            object o = entity;
            mdm.StorageAccessor.SetBoxedValue(ref o, valueset);
            return entity;
        }

        /// <summary>
        /// Same checks as LoadRef, but returns the query unexecuted so the caller can compose it
        /// further.
        /// </summary>
        public static IQueryable<T2> GetRef<T1, T2>(
          this T1 entity,ErpDataContext dc, Expression<Func<T1, T2>> entityRef)
          where T1 : DbmEntity
          where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;


            memberExpression = entityRef.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            if (mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entityRef");
            }

            query = loadNavigationProperty<T1, T2>(entity, dc, mdm);
            return query;
        }

        /// <summary>
        /// Same checks as LoadExt, but returns the unexecuted query.
        /// </summary>
        public static IQueryable<T2> GetExt<T1, T2>(this T1 entity, ErpDataContext dc, Expression<Func<T1, T2>> entityExt)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;


            memberExpression = entityExt.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            if (!mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entityExt");
            }

            query = loadNavigationProperty<T1, T2>(entity, dc, mdm);
            return query;
        }

        /// <summary>
        /// Same checks as LoadSet, but returns the unexecuted query, including extraWhere.
        /// </summary>
        public static IQueryable<T2> GetSet<T1, T2>(this T1 entity, ErpDataContext dc, Expression<Func<T1, EntitySet<T2>>> entitySet, Expression<Func<T2, bool>> extraWhere = null)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            MemberExpression memberExpression;
            MetaDataMember mdm;
            IQueryable<T2> query;

            memberExpression = entitySet.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            mdm = dc.Mapping.GetMetaType(memberExpression.Expression.Type).PersistentDataMembers.First(m => m.Name == memberExpression.Member.Name);
            if (mdm.Association == null)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            if (mdm.Association.IsUnique)
            {
                throw new Exception("parameter entityExt is not an entitySet");
            }

            query = loadNavigationProperty(entity, dc, mdm, extraWhere);
            return query;
        }

        /// <summary>
        /// Matches the ThisKey values on entity against the OtherKey members of the related type,
        /// by position. For example, ThisKey [IdCustomer] = 42 and OtherKey [Id] give e =&gt; e.Id
        /// == 42; with extraWhere x =&gt; x.Active the result is x =&gt; x.Active &amp;&amp; x.Id
        /// == 42.
        /// </summary>
        private static IQueryable<T2> loadNavigationProperty<T1, T2>(T1 entity, ErpDataContext dc,  MetaDataMember mdm, Expression<Func<T2, bool>> extraWhere = null)
            where T1 : DbmEntity
            where T2 : DbmEntity
        {
            Type tother = mdm.Association.OtherType.Type;

            ReadOnlyCollection<MetaDataMember> thisKey = mdm.Association.ThisKey;
            ReadOnlyCollection<MetaDataMember> otherKey = mdm.Association.OtherKey;

            object[] keys = thisKey.Select(k => k.StorageAccessor.GetBoxedValue(entity)).ToArray();
            // A null in any key means nothing can match, so a query with a false filter is
            // returned instead of comparing with null.
            if(keys.Any(k=>k == null))
            {
                return ((IQueryable<T2>)dc.GetTable(tother)).Where(e => false);
            }

            // Reusing extraWhere's own parameter keeps its body valid inside the new lambda; a
            // fresh parameter would leave that body's parameter unbound.
            ParameterExpression parameter = extraWhere != null ? extraWhere.Parameters[0] : Expression.Parameter(tother, "e");

            Expression cond = extraWhere?.Body;
            for (int i = 0; i < otherKey.Count; i++)
            {
                var key = otherKey[i];
                // Key members can be fields or properties. The constant gets the key member's
                // declared type, so nullable keys compare without a type mismatch.
                BinaryExpression bin = Expression.Equal(key.Member is FieldInfo ? Expression.Field(parameter, (FieldInfo)key.Member) : Expression.Property(parameter, (PropertyInfo)key.Member), Expression.Constant(keys[i], key.Type));
                cond = cond == null ? bin : Expression.AndAlso(cond, bin);
            }
            // Needs the association's OtherType to be T2; otherwise Expression.Lambda or the
            // IQueryable<T2> cast throws.
            Expression<Func<T2, bool>> lambda = Expression.Lambda<Func<T2, bool>>(cond, parameter);
            return ((IQueryable<T2>)dc.GetTable(tother)).Where(lambda);
        }
    }
}
