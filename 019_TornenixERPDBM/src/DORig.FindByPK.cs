/*
 * Looks up DORig rows by their two-part key (Id_DOTes, Id_DORig) and attaches loaded rows to a
 * data context for saving. Every FindByPK and FindByPK1 overload ends in the private findByPK
 * query, which filters dc.DORig on both key columns; the PK and Object[] overloads first turn
 * their argument into key values. The typed overloads return the first entity or null, the
 * projected ones return a dynamic object or an open SqlDataReader. AttachToContext needs a context
 * with deferred loading switched off and descends into the child sets unless the row is pending
 * insert.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM {
    public partial class DORig : DbmEntity, ISqlIdentity {
        #region Properties

        [JsonIgnore]
        public PK PK1 { get { return new PK(Id_DOTes, Id_DORig); } }

        #endregion Properties

        #region ISqlIdentity
        [JsonIgnore]
        public override Object[] PKAsObjectArray {
            // Key order is Id_DOTes then Id_DORig, the same order PK1 passes to the PK
            // constructor.
            get { return new Object[] { Id_DOTes, Id_DORig }; }
        }

        [JsonIgnore]
        public override String[] PKAsSqlLiteralArray {
            get { return new String[] { Id_DOTes.ToSqlLiteral(), Id_DORig.ToSqlLiteral() }; }
        }
        #endregion

        #region Static Functions
        public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) {
            // The key is built with a null DC, so this static helper needs no data context.
            return (new PK(resourceId, (DC)null)).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<DORig, Boolean>> PkToWhere(Object[] pks) {
            return (new PK(pks, (DC)null)).ToWhere();
        }

        static IQueryable<DORig> findByPK(DC dc, Int32 Id_DOTes, Int32 Id_DORig) {
            // Both key columns must match; the query is only composed here and runs when a caller
            // enumerates it.
            return dc.DORig.Where(e => e.Id_DOTes == Id_DOTes && e.Id_DORig == Id_DORig);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static DORig FindByPK(DC dc, Int32 Id_DOTes, Int32 Id_DORig, String extraWhere = null) {
            var query = findByPK(dc, Id_DOTes, Id_DORig);
            // The string is parsed as a dynamic LINQ predicate and added after the key filter, so
            // it can only narrow the result.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Null comes back when no row has the key or when extraWhere rejects it.
            return query.FirstOrDefault();
        }
        public static DORig FindByPK(DC dc, PK pk, String extraWhere = null) {
            return FindByPK(dc, pk.Id_DOTes, pk.Id_DORig, extraWhere);
        }
        public static DORig FindByPK(DC dc, Object[] pks, String extraWhere = null) {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static Object FindByPK(DC dc, String projection, Int32 Id_DOTes, Int32 Id_DORig, String extraWhere = null) {
            IQueryable query = findByPK(dc, Id_DOTes, Id_DORig);
            // The extra filter is applied before the projection, so it can name any member of the
            // entity, projected or not.
            if (extraWhere != null)
                query = query.Where(extraWhere);
            // The projection is a member list wrapped in new(...), so "Id_DOTes, Id_DORig" becomes
            // "new(Id_DOTes, Id_DORig)"; with a null projection the whole entity comes back as
            // Object.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // ToList materializes every matching row before the first is taken.
            return query.ToList<Object>().FirstOrDefault();
        }

        public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_DOTes, pk.Id_DORig, extraWhere);
        }
        public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }


        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, Int32 Id_DOTes, Int32 Id_DORig, String extraWhere = null) {
            IQueryable query = findByPK(dc, Id_DOTes, Id_DORig);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // The same filtered and projected query runs as raw SQL; the reader is returned open
            // and unread, and closing it is left to the caller.
            return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_DOTes, pk.Id_DORig, extraWhere);
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion Static Functions

        #region Entity state
        /// <summary>
        /// Attach this model and all children (navigation properties) having a "CHILD" association to a data context for Save()
        /// </summary>
        /// <param name="dc">Target dataContext</param>
        /// <param name="attachChildren">If true, the save extends to prefetched children</param>
        public void AttachToContext(DC dc, Boolean attachChildren = true) {
            // The check runs before anything is attached, so a failing call leaves the context
            // unchanged.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext((DataContext)dc);
            // Each child is attached with true, so the walk reaches grandchildren too; a row
            // pending insert attaches only itself.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
                foreach (var child in Set_CATes)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_DORig_Evade)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_DORigPackList)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_MGMov)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_MGOrdImp)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_PRBLAttivita_DDL)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_PRVRAttivita_DDR)
                    child.AttachToContext(dc, true);
            }
        }
        #endregion
    }
}
