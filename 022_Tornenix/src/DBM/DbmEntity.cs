/*
 * Extends the detached change tracking of Entity with LINQ to SQL awareness. Each status or
 * original-value query first looks for a DataContext that owns the entity. If one is found, the
 * answer comes from that context's change set and modified members; otherwise it falls back to the
 * base class's self-tracking. The context is found by reflection over the PropertyChanging
 * subscribers, or set directly by AttachToContext, and is cached in a volatile field.
 * AttachToContext turns the detached ChangeTracker state into the matching table attach, insert or
 * delete call, and the Revert methods undo pending work through the same table.
 */
using Tornenix.Common;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace Tornenix.DBM
{
    public abstract class DbmEntity : Entity,
                                      IDbmEntity
    {
        /// <summary>
        /// Guards the reflection lookup so concurrent callers resolve and store the context once.
        /// </summary>
        private readonly object syncLock = new object();
        /// <summary>
        /// Cached owning context; volatile so the unlocked read in getDataContext sees a value
        /// stored by another thread. It stays null until a lookup succeeds or AttachToContext sets
        /// it, so a failed lookup is retried on every access.
        /// </summary>
        private volatile DataContext dataContext;

        #region Properties

        public abstract IPK                IPK                { get; }
        public abstract object[]           PKAsObjectArray    { get; }
        public abstract string[]           PKAsSqlLiteralArray { get; }
        /// <summary>
        /// Reading DataContext triggers the lookup, so the first call may do reflection work.
        /// </summary>
        public          bool               IsAttachedToContext => DataContext != null;

        /// <summary>
        /// Kept out of JSON so serialising an entity does not try to serialise its context.
        /// </summary>
        [JsonIgnore]
        public DataContext DataContext => getDataContext();

        /// <summary>
        /// Searches the PropertyChanging subscribers for LINQ to SQL's StandardChangeTracker
        /// handler, then reads its private services field and that object's Context property. Any
        /// step that finds nothing returns null without caching, so an entity with no subscribers,
        /// or only other subscribers, counts as detached. The cache is filled under double-checked
        /// locking.
        /// </summary>
        private DataContext getDataContext()
        {
            if (dataContext != null) return dataContext;

            MulticastDelegate propertyChangingDelegate = GetPropertyChangingDelegate();
            if (propertyChangingDelegate == null) return null;

            lock (syncLock)
            {
                if (dataContext != null) return dataContext;

                // The detached tracker's own onPropertyChanging handler can also be in this list;
                // only the handler whose target type has this exact full name is taken.
                Delegate standardTracker = propertyChangingDelegate.GetInvocationList()
                                                                   .FirstOrDefault(h => h.Target.GetType().FullName == "System.Data.Linq.ChangeTracker+StandardChangeTracker");
                if (standardTracker == null) return null;

                FieldInfo field = standardTracker.Target.GetType().GetField("services", BindingFlags.Instance | BindingFlags.NonPublic);
                if (field == null) return null;

                object services    = field.GetValue(standardTracker.Target);
                PropertyInfo pInfo = services.GetType().GetProperty("Context");

                if (pInfo == null) return null;

                return dataContext = pInfo.GetValue(services, null) as DataContext;
            }
        }

        /// <summary>
        /// Detached Mark methods are refused while a context tracks the entity, because the
        /// context's change set, not ChangeTracker, then decides what is submitted.
        /// </summary>
        private void raiseExceptionIfAttached(string method)
        {
            if (IsAttachedToContext) throw new Exception(method + "() can be used only for detached entities.");
        }
        #endregion

        public ITable GetTable(DataContext dc) => dc.GetTable(GetType());
        public MetaTable GetMetaTable(DataContext dc) => dc.Mapping.GetTable(GetType());
        public MetaType GetMetaType(DataContext dc) => dc.Mapping.GetTable(GetType()).RowType;

        public ModifiedMemberInfo[] GetModifiedMembers(params string[] exclude)
        {
            DataContext dc = DataContext;

            if (dc == null) throw new Exception("GetModifiedMembers() is available only for attached entities.");

            return GetModifiedMembers(dc, exclude);
        }

        /// <summary>
        /// An empty exclude list returns the table's modified members unchanged; otherwise members
        /// whose name appears in exclude are dropped.
        /// </summary>
        public ModifiedMemberInfo[] GetModifiedMembers(DataContext dc,
                                                       params string[] exclude)
        {
            var modified = GetTable(dc).GetModifiedMembers(this).ToArray();

            return exclude.Length == 0 ? modified : modified.Where(mmi => !exclude.Contains(mmi.Member.Name)).ToArray();
        }

        public override Dictionary<string, object> GetOriginalValues(params string[] exclude)
        {
            DataContext dc = DataContext;
            return dc == null ? base.GetOriginalValues(exclude) : GetOriginalValues(dc, exclude);
        }

        public Dictionary<string, object> GetOriginalValues(DataContext dc,
                                                            params string[] exclude)
        {
            // Maps each modified member's name to its value before the change; unchanged members
            // do not appear.
            return GetModifiedMembers(dc, exclude).ToDictionary(e => e.Member.Name, e => e.OriginalValue);
        }

        public override TEntity GetOriginalEntity<TEntity>()
        {
            DataContext dc = DataContext;
            return dc == null ? base.GetOriginalEntity<TEntity>() : GetOriginalEntity<TEntity>(dc);
        }

        /// <summary>
        /// Casts the table's snapshot of the entity's original state to the requested type.
        /// </summary>
        public TEntity GetOriginalEntity<TEntity>(DataContext dc) where TEntity : class, ISelfTrackingEntity => (TEntity)GetTable(dc).GetOriginalEntityState(this);


        public override T GetMemberOriginalValue<T>(string memberName,
                                                    T      actualValue)
        {
            DataContext dc = DataContext;
            return dc == null ? base.GetMemberOriginalValue(memberName, actualValue) : GetMemberOriginalValue<T>(dc, memberName, actualValue);
        }

        /// <summary>
        /// ModifiedMemberInfo is a struct, so FirstOrDefault yields a default with a null Member
        /// when the member is unchanged, and actualValue is then returned as given.
        /// </summary>
        public T GetMemberOriginalValue<T>(DataContext dc,
                                           string      memberName,
                                           T           actualValue)
        {
            ModifiedMemberInfo mm = GetModifiedMembers(dc).FirstOrDefault(e => e.Member.Name == memberName);
            return mm.Member != null ? (T)mm.OriginalValue : actualValue;
        }

        public override T GetMemberOriginalValue<TEntity, T>(System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba)
        {
            DataContext dc = DataContext;
            return dc == null ? base.GetMemberOriginalValue(lamdba) : GetMemberOriginalValue<TEntity, T>(dc, lamdba);
        }

        public T GetMemberOriginalValue<TEntity, T>(DataContext dc,
                                                    System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba) where TEntity : class
        {
            ModifiedMemberInfo mm = GetModifiedMembers(dc).FirstOrDefault(e => e.Member.Name == lamdba.GetMemberName());
            // When the member is unchanged, the current value is obtained by compiling the lambda
            // and running it on this entity.
            return mm.Member != null ? (T)mm.OriginalValue : lamdba.Compile().Invoke(this as TEntity);
        }

        public override ChangeAction GetStatus()
        {
            DataContext dc = DataContext;
            return dc == null ? base.GetStatus() : GetStatus(dc);
        }

        /// <summary>
        /// Deletes are checked before inserts, and inserts before updates, so the first list
        /// containing the entity decides; an entity in no list gives None.
        /// </summary>
        public ChangeAction GetStatus(DataContext dc)
        {
            ChangeSet cs = dc.GetChangeSet();

            if (cs.Deletes.Any(e => e == this)) return ChangeAction.Delete;
            if (cs.Inserts.Any(e => e == this)) return ChangeAction.Insert;
            return cs.Updates.Any(e => e == this) ? ChangeAction.Update : ChangeAction.None;
        }

        public override bool IsInserted()
        {
            DataContext dc = DataContext;
            return dc == null ? base.IsInserted() : IsInserted(dc);
        }

        public bool IsInserted(DataContext dc) => dc.GetChangeSet().Inserts.Any(e => e == this);

        public override bool IsDeleted()
        {
            DataContext dc = DataContext;
            return dc == null ? base.IsDeleted() : IsDeleted(dc);
        }

        public bool IsDeleted(DataContext dc) => dc.GetChangeSet().Deletes.Any(e => e == this);

        public override bool IsModified()
        {
            DataContext dc = DataContext;
            return dc == null ? base.IsModified() : IsModified(dc);
        }

        public bool IsModified(DataContext dc) => GetModifiedMembers(dc).Any();

        public override bool IsMemberModified(string memberName)
        {
            DataContext dc = DataContext;
            return dc == null ? base.IsMemberModified(memberName) : IsMemberModified(dc, memberName);
        }

        /// <summary>
        /// Same default-struct test as GetMemberOriginalValue: a null Member means the context
        /// recorded no change under that name.
        /// </summary>
        public bool IsMemberModified(DataContext dc,
                                     string      memberName) => GetModifiedMembers(dc).FirstOrDefault(e => e.Member.Name == memberName).Member != null;

        public override bool IsMemberModified<TEntity, T>(System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba)
        {
            DataContext dc = DataContext;
            return dc == null ? base.IsMemberModified(lamdba) : IsMemberModified<TEntity, T>(dc, lamdba);
        }

        public bool IsMemberModified<TEntity, T>(DataContext                                dc,
                                                 System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba) => GetModifiedMembers(dc).FirstOrDefault(e => e.Member.Name == lamdba.GetMemberName()).Member != null;

        /// <summary>
        /// Chooses the undo from the pending action. A pending delete is undone by inserting again,
        /// a pending insert by deleting, and anything else by restoring original member values.
        /// </summary>
        public void RevertChanges(DataContext dc)
        {
            ChangeSet cs = dc.GetChangeSet();

            if (cs.Deletes.Any(e => e == this))
                RevertDelete(dc);
            else if (cs.Inserts.Any(e => e == this))
                RevertInsert(dc);
            else
                RevertUpdate(dc);
        }

        /// <summary>
        /// A pending insert is withdrawn by asking the table to delete the entity.
        /// </summary>
        public void RevertInsert(DataContext dc) => DeleteOnSubmit(dc);

        public void RevertDelete(DataContext dc) => InsertOnSubmit(dc);

        /// <summary>
        /// Writes each modified member's original value back through its storage accessor, found by
        /// matching the MemberInfo among the persistent data members; First throws if a modified
        /// member is not among them.
        /// </summary>
        public void RevertUpdate(DataContext dc)
        {
            ReadOnlyCollection<MetaDataMember> cols = GetMetaType(dc).PersistentDataMembers;

            foreach (ModifiedMemberInfo mmi in GetModifiedMembers(dc))
            {
                MetaDataMember mdm = cols.Where(m => m.Member == mmi.Member).First();
                // SetBoxedValue takes the instance by ref as object, so this is held in an object
                // local first.
                object         e   = this;
                mdm.StorageAccessor.SetBoxedValue(ref e, mmi.OriginalValue);
            }
        }

        /// <summary>
        /// Unlike the other Mark methods, this one has no attached check.
        /// </summary>
        public override void MarkAsAdded()
        {
            base.MarkAsAdded();
        }

        public override void MarkAsDeleted()
        {
            raiseExceptionIfAttached("MarkAsDeleted");
            base.MarkAsDeleted();
        }

        public override void MarkAsUnchanged(bool acceptChanges = true)
        {
            raiseExceptionIfAttached("MarkAsUnchanged");
            base.MarkAsUnchanged(acceptChanges);
        }

        public override void MarkAsModified(Dictionary<string, object> originalValues = null)
        {
            raiseExceptionIfAttached("MarkAsModified");
            base.MarkAsModified(originalValues);
        }

        /// <summary>
        /// Converts detached state into context state. Detached tracking is stopped first so its
        /// handler stops recording changes once the context tracks them, and a missing
        /// ChangeTracker is treated as None. The context is cached directly, so DataContext needs
        /// no reflection lookup afterwards.
        /// </summary>
        public virtual void AttachToContext(DataContext dc)
        {
            if (IsTrackingOn()) StopTracking();

            ITable tbl = GetTable(dc);
            if (ChangeTracker == null) ChangeTracker = new ChangeTracker();
            dataContext       = dc;

            switch (ChangeTracker.ChangeAction)
            {
                case ChangeAction.None:
                    tbl.Attach(this, false);
                    break;

                case ChangeAction.Insert:
                    tbl.InsertOnSubmit(this);
                    break;

                case ChangeAction.Update:
                    // CloneBase rebuilds an entity from the recorded originals, and Attach with an
                    // original lets the table compare the two to find updates. Example:
                    // OriginalEntity {Name: "A"} with current Name "B" makes Name a pending
                    // update.
                    object originalEntity = CloneBase(ChangeTracker.OriginalEntity);
                    tbl.Attach(this, originalEntity);
                    break;

                case ChangeAction.Delete:
                    // The table must track the entity before it can mark it for deletion, so it is
                    // attached unchanged first.
                    tbl.Attach(this, false);
                    tbl.DeleteOnSubmit(this);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stops detached tracking so that only the table holds the entity's pending state.
        /// </summary>
        public void InsertOnSubmit(DataContext dc)
        {
            if (IsTrackingOn()) StopTracking();

            ITable tbl = GetTable(dc);

            tbl.InsertOnSubmit(this);
        }

        public void DeleteOnSubmit(DataContext dc)
        {
            if (IsTrackingOn()) StopTracking();

            ITable tbl = GetTable(dc);
            tbl.DeleteOnSubmit(this);
        }

        /// <summary>
        /// Passes this entity to the context's SuspendTimestampConflictChecker extension.
        /// </summary>
        public void SuspendTimestampConflictChecker(DataContext dc) => dc.SuspendTimestampConflictChecker<DbmEntity>(this);

        /// <summary>
        /// Equal dates are accepted. It throws when dateFrom is after dateTo, or when either date
        /// falls outside the range set by DateVersionedLowValue and DateVersionedHighValue.
        /// </summary>
        public void CheckHistoryDates(DateTime dateFrom,
                                      DateTime dateTo)
        {
            if (dateFrom > dateTo) throw new Exception("Data fine validità minore della data inizio validità");
            if (dateFrom < DateVersionedLowValue) throw new Exception("Data inizio validità minore della data minima");
            if (dateTo > DateVersionedHighValue) throw new Exception("Data fine validità maggiore della data massima");
        }

        /// <summary>
        /// The default validation passes and adds no messages; subclasses override it to check
        /// their own rules.
        /// </summary>
        public virtual bool ValidateChecks_All(List<string> messages = null) => true;

        #region RefreshComputedProperties

        /// <summary>
        /// Empty hook for subclasses that recompute derived values; the base does nothing.
        /// </summary>
        public virtual void RefreshComputedProperties()
        {
        }

        /// <summary>
        /// Empty hook for subclasses; the base does nothing.
        /// </summary>
        public virtual void OnComputedPropertiesRefreshed()
        {
        }
        #endregion
    }
}
