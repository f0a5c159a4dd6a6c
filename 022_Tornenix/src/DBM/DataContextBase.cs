/*
 * A LINQ to SQL context base that adds helpers for saving changes, managing transactions and
 * reading user settings. The constructors share one attribute mapping source and set logging,
 * tracking, deferred loading, timeout and optional opening of the connection. Pending changes can
 * be read by type, written by hand as parameterized INSERT, UPDATE or DELETE commands built from
 * the mapping metadata, or, for inserts, sent through a bulk copy. Those paths can take the entity
 * out of the change set, so SubmitChanges does not write it a second time. LoadBeforeMethods must
 * run for a derived context type before SubmitInsWithBulk, because the bulk path finds its insert
 * hooks in the static BeforeMethods dictionary that it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Transactions;
using Tornenix.Extensions;
using Tornenix.Locales;
using Tornenix.Serialization;
using Tornenix.TextWriters;
using Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling;

namespace Tornenix.DBM
{
    /// <summary>
    /// Derived contexts supply the three abstract SQL-related members; every entity helper below is
    /// limited to DbmEntity types.
    /// </summary>
    public abstract class DataContextBase : DataContext
    {
        /// <summary>
        /// One attribute mapping source is shared by every instance, so mapping metadata built for
        /// a context type can be reused instead of being rebuilt for each context.
        /// </summary>
        static readonly MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// Static and keyed by entity type, so it is shared by all derived context types; only
        /// LoadBeforeMethods writes to it, and SubmitInsWithBulk reads it.
        /// </summary>
        protected static readonly Dictionary<Type, BeforeMethods> BeforeMethods = new Dictionary<Type, BeforeMethods>();
        /// <summary>
        /// Built in initialize; the factory runs only on the first Settings* call, and it always
        /// gets Domain.ERP.
        /// </summary>
        private Lazy<UserSettingsBase> lazyUserSettings;
        /// <summary>
        /// One writer per context, created on first use; because the same instance is added and
        /// removed, Contains and Remove in the toggles below match it.
        /// </summary>
        private readonly Lazy<DebuggerTextWriter> lazyDbgLog = new Lazy<DebuggerTextWriter>(() => new DebuggerTextWriter(single: true));
        /// <summary>
        /// Set by TransactionBegin when the connection was closed at that moment; commit or
        /// rollback then closes the connection and clears the flag.
        /// </summary>
        private bool closeConnectionOnCommitOrRollback;

        public abstract string fnSuggestOrder(string seek, string val1, string val2, string val3, string val4, string val5);
        public abstract string ApplyRowLevelSecurity(string sqlStmt);
        public abstract string GetErrorMessage(string errorId, LanguageEnum languageId, LanguageEnum escapeLanguage1 = LanguageEnum.Italian, LanguageEnum escapeLanguage2 = LanguageEnum.English);

        /// <summary>
        /// This is null when the context wraps an IDbConnection that is not a SqlConnection; the
        /// transaction methods and command builders dereference it.
        /// </summary>
        public SqlConnection SqlConnection
        {
            get { return Connection as SqlConnection; }
        }

        /// <summary>
        /// This is null unless a transaction is set on the context, so commands built outside
        /// TransactionBegin carry no transaction.
        /// </summary>
        public SqlTransaction SqlTransaction
        {
            get { return Transaction as SqlTransaction; }
        }

        /// <summary>
        /// Hides the base property to make its setter protected on this type; code that holds a
        /// plain DataContext reference still reaches the base setter.
        /// </summary>
        public new bool ObjectTrackingEnabled
        {
            get { return base.ObjectTrackingEnabled; }
            protected set { base.ObjectTrackingEnabled = value; }
        }

        public new bool DeferredLoadingEnabled
        {
            get { return base.DeferredLoadingEnabled; }
            protected set { base.DeferredLoadingEnabled = value; }
        }

        public new DataLoadOptions LoadOptions
        {
            get { return base.LoadOptions; }
            protected set { base.LoadOptions = value; }
        }

        /// <summary>
        /// The base context creates its own connection from the string; initialize then applies the
        /// shared settings.
        /// </summary>
        protected DataContextBase(
            string sqlConnectionString,
            bool objectTrackingEnabled,
            bool openConnection,
            Func<Domain, UserSettingsBase> userSettingsFactory)
            : base(sqlConnectionString, mappingSource)
        {
            initialize(objectTrackingEnabled, openConnection, userSettingsFactory);
        }

        /// <summary>
        /// Wraps a connection the caller already has; the SqlConnection property gives null here if
        /// that connection is not a SqlConnection.
        /// </summary>
        protected DataContextBase(
            IDbConnection connection,
            bool objectTrackingEnabled,
            bool openConnection,
            Func<Domain, UserSettingsBase> userSettingsFactory)
            : base(connection, mappingSource)
        {
            initialize(objectTrackingEnabled, openConnection, userSettingsFactory);
        }

        /// <summary>
        /// The tracking flag is set here, before any query runs, because LINQ to SQL rejects
        /// changes to that flag after a query has executed.
        /// </summary>
        private void initialize(bool objectTrackingEnabled, bool openConnection, Func<Domain, UserSettingsBase> userSettingsFactory)
        {
            // The multicast writer lets the LogToDebugout* members add and remove writers; if a
            // caller later replaces Log with another type, those casts give null and the toggles
            // do nothing.
            Log = new MulticastTextWriter();
            ObjectTrackingEnabled = objectTrackingEnabled;
            // Related rows load only through LoadOptions (the expressions a CreateRw... call
            // gives): saving a model requires deferred loading off.
            DeferredLoadingEnabled = false;
            // Only the factory is captured here; no settings object exists until one is needed.
            lazyUserSettings = new Lazy<UserSettingsBase>(() => userSettingsFactory(Domain.ERP));
            // This timeout is in seconds and applies to the commands the context generates.
            CommandTimeout = 30;
            if (openConnection)
                SqlConnection.OpenIfClosed();
        }

        /// <summary>
        /// The "== true" turns a null result from the cast into false.
        /// </summary>
        public bool LogToDebugoutIsOn
        {
            get { return (Log as MulticastTextWriter)?.Contains(lazyDbgLog.Value) == true; }
        }

        public void LogToDebugoutOn()
        {
            (Log as MulticastTextWriter)?.Add(lazyDbgLog.Value);
        }

        public void LogToDebugoutOff()
        {
            (Log as MulticastTextWriter)?.Remove(lazyDbgLog.Value);
        }

        /// <summary>
        /// Takes the pending inserts of exactly type T and, if there are at least threshold of
        /// them, runs their BeforeInsert hook, removes them from the change set and writes them
        /// with one bulk copy. It returns how many rows it wrote; otherwise it returns 0 and leaves
        /// them for SubmitChanges. Example: with threshold 10, nine pending rows give 0 and stay
        /// pending, while 25 give 25.
        /// </summary>
        public int SubmitInsWithBulk<T>(int threshold = 10) where T : DbmEntity
        {
            // NOTE: for :current Transaction must be activated
            if (Transaction == null && System.Transactions.Transaction.Current != null)
                throw new Exception("Transcation must be activated before using dc.BulkInsert<T>");

            var lst = getChangeInserted<T>();
            var cnt = lst.Count();
            if (lst.Count() < threshold)
                return 0;

            BeforeMethods beforeMethods;
            // beforeMethods stays null when no hooks were registered for T.
            BeforeMethods.TryGetValue(typeof(T), out beforeMethods);

            // since bulk insert method bypasses the object model, we must process at this time "BeforeInsert" Methods

            foreach (var entityToInsert in lst) // can not add into foreach datacontext callbacks!
            {
                // The hook gets this context and the entity before the entity leaves the change
                // set, so values it assigns are part of the copied rows.
                if (beforeMethods != null)
                    beforeMethods.BeforeInsert?.Invoke(this, new object[] { entityToInsert });
                // After this the entity is no longer a pending insert, so a later SubmitChanges
                // does not insert it again.
                entityToInsert.RevertInsert(this);
            }

            // Every item has exactly type T because of the GetType() filter, so the first item's
            // mapping serves the whole list.
            var mt = Mapping.GetTable(lst[0].GetType());
            // CheckConstraints and FireTriggers make the bulk copy check constraints and fire
            // insert triggers, which SqlBulkCopy skips by default.
            using (var rdr = lst.ToDataReader(typeof(T), mt.TableName))
                SqlConnection.BulkCopy(rdr, mt.TableName, SqlTransaction, SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers);

            return cnt;
        }

        /// <summary>
        /// Dispatches on the change kind; None throws, and only a value outside the enum reaches
        /// the default branch, which returns null.
        /// </summary>
        public List<T> GetChanges<T>(ChangeAction changeMode, bool revertChanges = false) where T : DbmEntity
        {
            switch (changeMode)
            {
                case ChangeAction.None:
                    throw new ArgumentOutOfRangeException("changeMode");
                case ChangeAction.Delete:
                    return getChangeDeleted<T>(revertChanges);
                case ChangeAction.Insert:
                    return getChangeInserted<T>(revertChanges);
                case ChangeAction.Update:
                    return getChangeUpdated<T>(revertChanges);
                default:
                    return null;
            }
        }

        private List<T> getChangeInserted<T>(bool revertChanges = false) where T : DbmEntity
        {
            // The match is by exact runtime type, so subclasses of T are not included; the list is
            // built before any revert, so changing the change set in ForEach does not disturb this
            // filter.
            var lst = GetChangeSet().Inserts.Where(e => e.GetType() == typeof(T)).ToList<T>();
            if (revertChanges)
                lst.ForEach(e => e.RevertInsert(this));
            return lst;
        }

        private List<T> getChangeUpdated<T>(bool revertChanges = false) where T : DbmEntity
        {
            var lst = GetChangeSet().Updates.Where(e => e.GetType() == typeof(T)).ToList<T>();
            if (revertChanges)
                lst.ForEach(e => e.RevertUpdate(this));
            return lst;
        }

        private List<T> getChangeDeleted<T>(bool revertChanges = false) where T : DbmEntity
        {
            var lst = GetChangeSet().Deletes.Where(e => e.GetType() == typeof(T)).ToList<T>();
            if (revertChanges)
                lst.ForEach(e => e.RevertDelete(this));
            return lst;
        }

        /// <summary>
        /// Refuses to nest inside a transaction set on the context or inside an ambient one.
        /// </summary>
        public void TransactionBegin()
        {
            if (Transaction != null || System.Transactions.Transaction.Current != null)
                throw new Exception("Transcation already active.");
            // This is read before the transaction starts, so a connection that was already open
            // before TransactionBegin stays open after commit or rollback.
            closeConnectionOnCommitOrRollback = (SqlConnection.State == ConnectionState.Closed);
            Transaction = SqlConnection.BeginTransaction(true);
        }

        /// <summary>
        /// Requires an earlier TransactionBegin; with no transaction set, Transaction is null and
        /// Commit throws.
        /// </summary>
        public void TransactionCommit()
        {
            Transaction.Commit();
            Transaction.Dispose();
            // Clearing the transaction lets TransactionBegin run again and makes later commands
            // run without a transaction.
            Transaction = null;
            if (closeConnectionOnCommitOrRollback)
            {
                closeConnectionOnCommitOrRollback = false;
                SqlConnection.Close();
            }
        }

        public void TransactionRollback()
        {
            Transaction.Rollback();
            Transaction.Dispose();
            Transaction = null;
            if (closeConnectionOnCommitOrRollback)
            {
                closeConnectionOnCommitOrRollback = false;
                SqlConnection.Close();
            }
        }

        /// <summary>
        /// Only a ChangeConflictException is wrapped with details bound to this context; any other
        /// exception comes back unchanged.
        /// </summary>
        public Exception ProcessSubmitChangesException(Exception ex)
        {
            if (!(ex is ChangeConflictException))
                return ex;
            return new ChangeConflictExceptionWithDetails(ex as ChangeConflictException, this);
        }

        /// <summary>
        /// Resolves the key type of an entity, searching only the assembly of the derived context
        /// type; throwOnError makes an unknown name throw instead of giving null.
        /// </summary>
        public Type GetEntityPKType(string entityName, bool ignoreCase = false)
        {
            if (entityName == null)
                throw new ArgumentNullException("entityName");
            Type dcType = GetType();
            // A name without a dot is read as a nested PK type in the context's namespace: "Order"
            // in namespace Shop.Data becomes "Shop.Data.Order+PK". A name with a dot is used as a
            // full type name.
            if (entityName.IndexOf('.') == -1)
                entityName = dcType.Namespace + "." + entityName + "+PK";
            return dcType.Assembly.GetType(entityName, throwOnError: true, ignoreCase: ignoreCase);
        }

        /// <summary>
        /// Every Settings* member goes through the lazy settings object, so the first call of any
        /// of them runs the factory.
        /// </summary>
        public T SettingsGet<T>(UserSettingsType settingType, string name1, string name2 = null, string name3 = null) where T : class, new()
        {
            return lazyUserSettings.Value.Get<T>(settingType, name1, name2, name3);
        }

        public bool SettingsSet<T>(T data, UserSettingsType settingType, string name1, string name2 = null, string name3 = null) where T : class, new()
        {
            // Passing null data deletes the entry, so SettingsSet also covers the delete case.
            if (data == null)
                return lazyUserSettings.Value.Del(settingType, name1, name2, name3);
            else
                return lazyUserSettings.Value.Set(data, settingType, name1, name2, name3);
        }

        public bool SettingsDel(UserSettingsType settingType, string name1, string name2 = null, string name3 = null)
        {
            return lazyUserSettings.Value.Del(settingType, name1, name2, name3);
        }

        public List<UserSettingNames> SettingsList(UserSettingsType settingType, string name1, string name2 = null, string name3 = null)
        {
            return lazyUserSettings.Value.List(settingType, name1, name2, name3);
        }

        /// <summary>
        /// Joins the column names with ',' into one string and calls the string overload.
        /// </summary>
        public SqlDataReader GetValidationEntity(string entityName, string[] veColumns, object[] pks, string extraWhere = null)
        {
            return GetValidationEntity(entityName: entityName, veColumns: veColumns.Aggregate(','), pks: pks, extraWhere: extraWhere);
        }

        public SqlDataReader GetValidationEntity(string entityName, string veColumns, object[] pks, string extraWhere = null)
        {
            // Finds the public static FindByPK1a method by reflection; an unknown entity name or a
            // missing method leaves methodInfo null.
            var methodInfo = this.GetEntityType(entityName, throwOnError: false)?.GetMethod("FindByPK1a", BindingFlags.Public | BindingFlags.Static);
            if (methodInfo == null)
                throw new ArgumentNullException("Non è stata trovato il metodo methodInfo sul tipo entityName");
            // The arguments must match FindByPK1a's parameters in this order; the caller owns the
            // reader that is returned.
            return (SqlDataReader)methodInfo?.Invoke(null, new object[] { this, veColumns, pks, extraWhere });
        }

        #region Attach

        /// <summary>
        /// These wrappers choose the table from the compile-time TEntity, not from the instance's
        /// runtime type as IsPkChanged and the command builders do.
        /// </summary>
        public void Attach<TEntity>(TEntity entity) where TEntity : DbmEntity
        {
            GetTable<TEntity>().Attach(entity);
        }

        public void Attach<TEntity>(TEntity entity, bool asModified) where TEntity : DbmEntity
        {
            GetTable<TEntity>().Attach(entity, asModified);
        }

        public void Attach<TEntity>(TEntity entity, TEntity original) where TEntity : DbmEntity
        {
            GetTable<TEntity>().Attach(entity, original);
        }

        public void AttachAll<TEntity>(IEnumerable<TEntity> entities) where TEntity : DbmEntity
        {
            GetTable<TEntity>().AttachAll(entities);
        }

        public void AttachAll<TEntity>(IEnumerable<TEntity> entities, bool asModified) where TEntity : DbmEntity
        {
            GetTable<TEntity>().AttachAll(entities, asModified);
        }

        #endregion

        #region DeleteOnSubmit

        public void DeleteOnSubmit<TEntity>(TEntity entity) where TEntity : DbmEntity
        {
            GetTable<TEntity>().DeleteOnSubmit(entity);
        }

        public void DeleteAllOnSubmit<TEntity>(IEnumerable<TEntity> entities) where TEntity : DbmEntity
        {
            GetTable<TEntity>().DeleteAllOnSubmit(entities);
        }

        #endregion

        #region InsertOnSubmit

        public void InsertOnSubmit<TEntity>(TEntity entity) where TEntity : DbmEntity
        {
            GetTable<TEntity>().InsertOnSubmit(entity);
        }

        public void InsertAllOnSubmit<TEntity>(IEnumerable<TEntity> entities) where TEntity : DbmEntity
        {
            GetTable<TEntity>().InsertAllOnSubmit(entities);
        }

        #endregion

        #region others
        public ModifiedMemberInfo[] GetModifiedMembers<TEntity>(TEntity entity) where TEntity : DbmEntity
        {
            return GetTable<TEntity>().GetModifiedMembers(entity);
        }

        public TEntity GetOriginalEntityState<TEntity>(TEntity entity) where TEntity : DbmEntity 
        {
            return GetTable<TEntity>().GetOriginalEntityState(entity);
        }

        /// <summary>
        /// Returns the key values in the order of the mapping's identity members, which is the
        /// order GetObjectQuery expects for keyValues.
        /// </summary>
        public object[] GetKeyValues(Type entityType, object instance)
        {
            if (entityType == null) throw new ArgumentNullException("entityType");
            if (instance == null) throw new ArgumentNullException("instance");
            var mt = Mapping.GetMetaType(entityType);
            return mt.IdentityMembers.Select(mm => mm.MemberAccessor.GetBoxedValue(instance)).ToArray();
        }

        /// <summary>
        /// Compares the tracker's original key values with the current ones, using the table for
        /// the entity's runtime type.
        /// </summary>
        public bool IsPkChanged<T>(T entity) where T : DbmEntity
        {
            var entityType = entity.GetType();
            var table = GetTable(entityType);
            var original = table.GetOriginalEntityState(entity);
            // The tracker has no original state for this entity, so there is no earlier key to
            // compare against.
            if (original == null)
                return false;
            // When the original is the same instance as the entity, the values would always
            // compare equal.
            if (original == entity)
                return false;
            // Each key member is compared with object.Equals on boxed values: an original Id of 5
            // and a current Id of 7 give true.
            return entity.GetMetaTable(this).RowType.IdentityMembers.Any
                (e => !object.Equals(e.MemberAccessor.GetBoxedValue(original), e.MemberAccessor.GetBoxedValue(entity)));
        }

        /// <summary>
        /// Builds, without running it, the expression Queryable.Where(table, p =&gt; p.K1 == v1
        /// &amp; p.K2 == v2 ...), with keyValues[i] matched to the i-th identity member.
        /// </summary>
        public Expression GetObjectQuery(Type entityType, object[] keyValues)
        {
            if (entityType == null) throw new System.ArgumentNullException("entityType");
            if (keyValues == null) throw new System.ArgumentNullException("keyValues");
            // This method returns the IQueryable object that can be used to select the object for these key values.
            MetaType mt = Mapping.GetMetaType(entityType);
            // The query goes over the inheritance root's table, because derived entity types share
            // that table.
            ITable table = GetTable(mt.InheritanceRoot.Type);
            var param = Expression.Parameter(((IQueryable)table).ElementType,"p");
            Expression where = null;
            // keyValues must have at least one entry per identity member, in mapping order, or the
            // index read below throws.
            for (int i = 0, n = mt.IdentityMembers.Count; i < n; i++)
            {
                MetaDataMember mm = mt.IdentityMembers[i];
                FieldInfo fi = mm.Member as FieldInfo;
                MemberExpression me = (fi != null) ? Expression.Field(param, fi) : Expression.Property(param, (PropertyInfo)mm.Member);
                // The constant is given the member's type, so a null works for a nullable key, and
                // a value that cannot be converted to that type makes Expression.Equal throw.
                Expression c = Expression.Constant(keyValues[i], mm.Type);
                Expression eq = Expression.Equal(me, c);
                where = where == null ? eq : Expression.And(where, eq);
            }
            var whereExpression = Expression.Lambda(where, param);
            // Returns a call to the generic Queryable.Where on the table's own expression, which a
            // query provider can then run.
            return Expression.Call(typeof(System.Linq.Queryable), "Where", new Type[] { ((IQueryable)table).ElementType }, ((IQueryable)table).Expression, whereExpression);
        }

        /// <summary>
        /// Chooses a builder from the entity's status and returns null for any status other than
        /// insert, update or delete.
        /// </summary>
        public SqlCommand GetCrudDbCommand<T>(T entity, bool revertChanges = false) where T : DbmEntity
        {
            switch (entity.GetStatus(this))
            {
                case ChangeAction.Insert: return GetInsDbCommand<T>(entity, revertChanges);
                case ChangeAction.Update: return GetUpdDbCommand(entity, revertChanges);
                case ChangeAction.Delete: return GetDelDbCommand(entity, revertChanges);
                default: return null;
            }
        }

        public SqlCommand GetInsDbCommand<T>(T entity, bool revertChanges) where T : DbmEntity
        {
            var entityType = entity.GetType();
            var mt = Mapping.GetTable(entityType);
            var props = mt.RowType.PersistentDataMembers;
            var cols = props.Select(e => "[" + e.MappedName + "]");
            var pars = props.Select(e => "@" + e.MappedName);
            // Values are read into the parameters now, so changing the entity later does not
            // change the command.
            var parms = props.Select(e => new SqlParameter("@" + e.MappedName, e.MemberAccessor.GetBoxedValue(entity))).ToArray();
            var cmd = new SqlCommand("INSERT INTO " + mt.TableName
                + " (\n\t"
                + cols.Aggregate(",\n\t")
                + "\n) VALUES (\n\t"
                + pars.Aggregate(",\n\t")
                + "\n);", this.SqlConnection, this.SqlTransaction);
            cmd.Parameters.AddRange(parms);
            // Calling DeleteOnSubmit on an entity whose insert is pending cancels that insert, so
            // SubmitChanges does not write the row again.
            if (revertChanges)
                DeleteOnSubmit(entity);
            return cmd;
        }

        /// <summary>
        /// Builds an UPDATE of the modified non-key columns plus any key column whose value
        /// changed, matching the row by its original key. This method returns null when there is
        /// nothing to set.
        /// </summary>
        public SqlCommand GetUpdDbCommand<T>(T entity, bool revertChanges) where T : DbmEntity
        {
            var entityType = entity.GetType();
            var table = GetTable(entityType);
            var mt = Mapping.GetTable(entityType);
            var original = table.GetOriginalEntityState(entity);

            var props = mt.RowType.PersistentDataMembers;
            var changedCols = table.GetModifiedMembers(entity);
            // Modified members are matched to mapped members by MemberInfo; key members are left
            // out here and handled in the identities loop.
            var updateCols = props.Where(e => !e.IsPrimaryKey && changedCols.Any(c => c.Member == e.Member));

            var idProps = mt.RowType.IdentityMembers;
            // For each key member, this stores the accessor and both its original and current
            // values so the loop can compare them and restore them.
            var identities = idProps.Select(e => new
            {
                e.MemberAccessor,
                MappedName = e.MappedName,
                OriginalValue = e.MemberAccessor.GetBoxedValue(original),
                CurrentValue = e.MemberAccessor.GetBoxedValue(entity)
            }).ToArray();

            // The WHERE clause always uses the original key values, so the row is found even after
            // its key was changed in memory.
            var cols = idProps.Select(e => "[" + e.MappedName + "] = @" + e.MappedName);
            var sets = updateCols.Select(e => "[" + e.MappedName + "] = @" + e.MappedName).ToList();
            var parms = updateCols.Select(e => new SqlParameter("@" + e.MappedName, e.MemberAccessor.GetBoxedValue(entity))).ToList();
            foreach (var item in identities)
            {
                parms.Add(new SqlParameter("@" + item.MappedName, item.OriginalValue));
                // Example: Id 5 changed to 7 adds "[Id] = @Id_new" with @Id=5 and @Id_new=7; the
                // _new suffix lets the old and new values both exist as parameters.
                if (!object.Equals(item.OriginalValue, item.CurrentValue))
                {
                    sets.Add("[" + item.MappedName + "] = @" + item.MappedName + "_new");
                    parms.Add(new SqlParameter("@" + item.MappedName + "_new", item.CurrentValue));
                    // Restores the original key on the entity after its new value is already in a
                    // parameter, so the tracker no longer sees a key change.
                    if (revertChanges)
                    {
                        var obj = (object)entity;
                        item.MemberAccessor.SetBoxedValue(ref obj, item.MemberAccessor.GetBoxedValue(original));
                    }
                }
            }
            // Nothing was modified and no key changed, so the method returns null without building
            // a command.
            if (!sets.Any())
                return null;
            var cmd = new SqlCommand("UPDATE " + mt.TableName + " SET\n\t"
                + sets.Aggregate(",\n\t")
                + "\nWHERE\n\t"
                + cols.Aggregate(" And \n\t")
                + ";\n", this.SqlConnection, this.SqlTransaction);
            cmd.Parameters.AddRange(parms.ToArray());
            // Runs after the parameters hold the new values; putting the original values back on
            // the entity clears the pending update without changing the command.
            if (revertChanges)
            {
                var obj = (object)entity;
                foreach (var v in updateCols)
                    v.MemberAccessor.SetBoxedValue(ref obj, v.MemberAccessor.GetBoxedValue(original));
            }
            return cmd;
        }

        /// <summary>
        /// Builds a DELETE that matches the row by its original key values, so a key changed in
        /// memory still finds the stored row.
        /// </summary>
        public SqlCommand GetDelDbCommand<T>(T entity, bool revertChanges) where T : DbmEntity
        {
            var entityType = entity.GetType();
            var table = GetTable(entityType);
            var mt = Mapping.GetTable(entityType);
            var original = table.GetOriginalEntityState(entity);

            var idProps = mt.RowType.IdentityMembers;
            var identities = idProps.Select(e => new
            {
                MappedName = e.MappedName,
                OriginalValue = e.MemberAccessor.GetBoxedValue(original),
                CurrentValue = e.MemberAccessor.GetBoxedValue(entity)
            }).ToArray();

            // identityVals follows the order of idProps, so the index in the Select below pairs
            // each parameter with its own member.
            object[] identityVals = identities.Select(e => e.OriginalValue).ToArray();
            var cols = idProps.Select(e => "[" + e.MappedName + "] = @" + e.MappedName);
            var parms = idProps.Select((e, i) => new SqlParameter("@" + e.MappedName, identityVals[i]));
            var cmd = new SqlCommand("DELETE " + mt.TableName + " WHERE\n\t" + cols.Aggregate(" And\n\t") + ";\n", this.SqlConnection, this.SqlTransaction);
            cmd.Parameters.AddRange(parms.ToArray());
            // Runs after the parameters hold the key values; the entity is then passed to
            // InsertOnSubmit.
            if (revertChanges)
                InsertOnSubmit(entity);
            return cmd;
        }

        /// <summary>
        /// Registers hooks declared on dcType itself that are non-public, non-virtual and
        /// non-generic instance methods returning void, named BeforeInsertX, BeforeUpdateX or
        /// BeforeDeleteX, with one parameter of type X that derives from DbmEntity and lives in
        /// dcType's namespace. Example: a private void BeforeInsertOrder(Order o) becomes
        /// BeforeMethods[typeof(Order)].BeforeInsert. Of the three slots, only BeforeInsert is read
        /// in this class.
        /// </summary>
        protected static void LoadBeforeMethods(Type dcType)
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            // The Entity group must equal the parameter's type name, so a method such as
            // BeforeInsertOrderLine(Order) is not registered.
            var regx = new Regex("^Before(?<Action>Insert|Update|Delete)(?<Entity>\\w+)$");
            var lst = dcType.GetMethods(flags)
                .Where(mi => !mi.ContainsGenericParameters)
                .Where(mi => !mi.IsGenericMethod)
                .Where(mi => !mi.IsVirtual)
                .Where(mi => mi.ReturnType == typeof(void))
                .Select(mi => new { mi, parms = mi.GetParameters() })
                .Where(a => a.parms.Length == 1)
                .Select(a => new { a, parmType = a.parms[0].ParameterType })
                .Where(a => a.parmType.InheritsFrom(typeof(DbmEntity)))
                .Where(a => a.parmType.Namespace == dcType.Namespace)
                .Select(a => new { a, mtch = regx.Match(a.a.mi.Name) })
                .Where(a => a.mtch.Success)
                .Select(a => new { a, action = a.mtch.Groups["Action"].Value })
                .Select(a => new { a, entity = a.a.mtch.Groups["Entity"].Value })
                .Where(a => a.entity == a.a.a.a.parmType.Name)
                .Select(a => new { parmType = a.a.a.a.parmType, action = a.a.action, mi = a.a.a.a.a.mi })
                .ToList();

            // Existing entries are reused and only the matching slot is replaced, so later calls
            // for the same entity type overwrite hooks found earlier.
            foreach (var a in lst)
            {
                BeforeMethods bm;
                if (!BeforeMethods.TryGetValue(a.parmType, out bm))
                {
                    bm = new BeforeMethods();
                    BeforeMethods.Add(a.parmType, bm);
                }
                switch (a.action)
                {
                    case "Insert": bm.BeforeInsert = a.mi; break;
                    case "Update": bm.BeforeUpdate = a.mi; break;
                    case "Delete": bm.BeforeDelete = a.mi; break;
                }
            }
        }

        #endregion

        #region Json

        /// <summary>
        /// Load the json embedded into the Resources folder under the JsEntity subdirectory
        /// The name of the file must the name of the class T with the extension json
        /// The file must be marked as Embedded Resource
        /// </summary>
        public IQueryable<T> LoadJsEntity<T>()
        {
            // Looks up the embedded resource "JsonEntity.<TypeName>.json" by way of type T.
            var json = typeof(T).GetManifestResourceToString("JsonEntity." + typeof(T).Name + ".json", null);
            if (json.IsNullOrWhiteSpace())
                throw new ApplicationException("Json not found: create Resource folder under JsEntity and copy json inside with the same name of class and json extension (e.g. TaxRegime.json). Set Buil Action to Embedded Resource.");
            // The result is an in-memory IQueryable, so queries on it run in LINQ to Objects, not
            // against the database.
            return Json.DeserializeObject<List<T>>(json).AsQueryable();
        }

        #endregion

        #region Retry Policies

        /// <summary>
        /// Retries only errors that the SQL transient-error detection strategy classifies as
        /// transient; any null argument falls back to the library default. With the incremental
        /// strategy, waits grow by a fixed step: 3 retries, a 1 s start and a 2 s increment wait 1
        /// s, 3 s and 5 s.
        /// </summary>
        public static RetryPolicy IncrementalRetryPolicy(int? retryCount = null, TimeSpan? initialInterval = null, TimeSpan? increment = null)
        {
            return new RetryPolicy<SqlDatabaseTransientErrorDetectionStrategy>(
                new Incremental(
                    retryCount ?? RetryStrategy.DefaultClientRetryCount,
                    initialInterval ?? RetryStrategy.DefaultRetryInterval,
                    increment ?? RetryStrategy.DefaultRetryIncrement));
        }

        /// <summary>
        /// The delay grows exponentially with each retry, varied randomly by deltaBackoff and held
        /// between minBackoff and maxBackoff.
        /// </summary>
        public static RetryPolicy ExponentialRetryPolicy(int? retryCount = null, TimeSpan? minBackoff = null, TimeSpan? maxBackoff = null, TimeSpan? deltaBackoff = null)
        {
            return new RetryPolicy<SqlDatabaseTransientErrorDetectionStrategy>(
                new ExponentialBackoff(
                    retryCount ?? RetryStrategy.DefaultClientRetryCount,
                    minBackoff ?? RetryStrategy.DefaultMinBackoff,
                    maxBackoff ?? RetryStrategy.DefaultMaxBackoff,
                    deltaBackoff ?? RetryStrategy.DefaultClientBackoff));
        }

        public static RetryPolicy IncrementalRetryPolicy(Action<string> log, int? retryCount = null, TimeSpan? initialInterval = null, TimeSpan? increment = null)
        {
            var policy = IncrementalRetryPolicy(retryCount, initialInterval, increment);
            // Before each wait, the handler logs the retry number and the text of the exception
            // that caused it.
            policy.Retrying += (sender, e) => log($"Retry {e.CurrentRetryCount} {e.LastException}");
            return policy;
        }

        public static RetryPolicy ExponentialRetryPolicy(Action<string> log, int? retryCount = null, TimeSpan? minBackoff = null, TimeSpan? maxBackoff = null, TimeSpan? deltaBackoff = null)
        {
            var policy = ExponentialRetryPolicy(retryCount, minBackoff, maxBackoff, deltaBackoff);
            policy.Retrying += (sender, e) => log($"Retry {e.CurrentRetryCount} {e.LastException}");
            return policy;
        }

        #endregion
    }
}
