/*
 * Keeps change tracking for entities held outside a data context. Once tracking starts, the entity
 * listens to its own PropertyChanging event and stores each property's first old value in
 * ChangeTracker.OriginalEntity, switching ChangeAction between None and Update. The Mark methods
 * set the state directly and start tracking if needed, while the query methods read ChangeAction
 * and the stored originals. The AdjustValue overloads normalise values for mapped columns, turning
 * blanks, zeros and defaults into null or fixed-width text depending on nullability and size.
 */
using Tornenix.Common;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq.Expressions;
using static Tornenix.Extensions.String_Extensions;

namespace Tornenix.DBM
{
    public abstract class Entity : IEntity,
                                   ISelfTrackingEntity,
                                   INotifyPropertyChanging,
                                   INotifyPropertyChanged
    {
        #region Private and Protected fields

        /// <summary>
        /// True while onPropertyChanging is subscribed; StartTracking and StopTracking keep it in
        /// step with the subscription.
        /// </summary>
        private                 bool       detachedTrackingStarted;
        /// <summary>
        /// Lower bound for versioned history dates, checked with the upper bound below by
        /// CheckHistoryDates in DbmEntity.
        /// </summary>
        public static readonly  DateTime  DateVersionedLowValue  = new DateTime(1900, 1, 1);
        public static readonly  DateTime  DateVersionedHighValue = new DateTime(2999, 12, 31);
        /// <summary>
        /// default(DateTime); the DateTime? AdjustValue treats it as no date.
        /// </summary>
        public static readonly  DateTime  EmptyDate              = default;
        public static           string     NameofAdjustValue       => "AdjustValue";
        /// <summary>
        /// Builds an entity of the concrete type from a member-name-to-value map; used to rebuild
        /// the original entity from recorded originals.
        /// </summary>
        public abstract         object     CloneBase(Dictionary<string, object> changes);
        /// <summary>
        /// Serialised under $ChangeTracker so the detached state survives a JSON round trip with
        /// the entity.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public virtual ChangeTracker ChangeTracker { get; set; }

        #endregion

        public event  PropertyChangingEventHandler PropertyChanging;
        public event  PropertyChangedEventHandler  PropertyChanged;
        
        /// <summary>
        /// Exposes the event's delegate so DbmEntity can search its subscribers for the data
        /// context's change tracker.
        /// </summary>
        protected MulticastDelegate GetPropertyChangingDelegate() => PropertyChanging;

        #region INotifyPropertyChanging Members
        /// <summary>
        /// An entity without a ChangeTracker counts as unchanged.
        /// </summary>
        public virtual ChangeAction GetStatus() => ChangeTracker?.ChangeAction ?? ChangeAction.None;

        /// <summary>
        /// Recorded originals count only in Update state; any other state, or no tracker, yields an
        /// empty map. A copy is returned, so removing excluded names leaves OriginalEntity
        /// untouched.
        /// </summary>
        private Dictionary<string, object> getOriginalValues(params string[] exclude)
        {
            if (ChangeTracker != null &&
                ChangeTracker.ChangeAction == ChangeAction.Update &&
                ChangeTracker.OriginalEntity != null)
            {
                var ret = new Dictionary<string, object>(ChangeTracker.OriginalEntity);
                ret.RemoveAll(exclude);
                return ret;
            }
            return new Dictionary<string, object>();
        }

        public virtual Dictionary<string, object> GetOriginalValues(params string[] exclude) => getOriginalValues(exclude);

        /// <summary>
        /// Rebuilds the pre-change entity by passing the recorded originals to CloneBase; with none
        /// recorded, CloneBase receives an empty map.
        /// </summary>
        public virtual TEntity GetOriginalEntity<TEntity>() where TEntity : class, ISelfTrackingEntity => (TEntity)CloneBase(getOriginalValues());

        /// <summary>
        /// A recorded original wins; otherwise the current value is read by reflection through the
        /// public property named memberName.
        /// </summary>
        public virtual T GetMemberOriginalValue<T>(string memberName,
                                                   T      actualValue)
        {
            Dictionary<string, object> chg = getOriginalValues();
            return chg.ContainsKey(memberName) 
                       ? (T)chg[memberName] 
                       : GetType().GetProperty(memberName).GetValue<T>(this);
        }

        /// <summary>
        /// Same lookup keyed by the lambda's member name; without a recorded original, the lambda
        /// is compiled and run on this entity.
        /// </summary>
        public virtual T GetMemberOriginalValue<TEntity, T>(System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba) where TEntity : class, ISelfTrackingEntity
        {
            string                     memberName = lamdba.GetMemberName();
            Dictionary<string, object> changes    = getOriginalValues();
            return getOriginalValues().ContainsKey(memberName) 
                       ? (T)changes[memberName] 
                       : lamdba.Compile().Invoke(this as TEntity);
        }

        /// <summary>
        /// Reads ChangeAction directly, so this check and the ones below need ChangeTracker to be
        /// set.
        /// </summary>
        public virtual bool IsInserted() => ChangeTracker.ChangeAction == ChangeAction.Insert;

        public virtual bool IsDeleted() => ChangeTracker.ChangeAction == ChangeAction.Delete;

        /// <summary>
        /// Update state alone is not enough; at least one recorded original must exist.
        /// </summary>
        public virtual bool IsModified() => ChangeTracker.ChangeAction == ChangeAction.Update && getOriginalValues().Keys.Count > 0;

        public virtual bool IsMemberModified(string memberName) => IsModified() && getOriginalValues().ContainsKey(memberName);

        public virtual bool IsMemberModified<TEntity, T>(System.Linq.Expressions.Expression<Func<TEntity, T>> lamdba) where TEntity : class, ISelfTrackingEntity => IsMemberModified(lamdba.GetMemberName());

        #endregion

        #region Variant "AdjustValue" Version
        /// <summary>
        /// Adjust candidate naked string to be assigned to independent
        /// entity's property based on mapped
        /// column features and user override flag.
        /// </summary>
        /// <param name="value">
        /// Candidate naked string to be assigned.
        /// </param>
        /// <param name="sqlCanBeNull">
        /// Database's feature.
        /// If true, entity's property fed by this
        /// string may contain Nulls.
        /// Otherwise, this string must be assigned
        /// as it is to database's source table row's
        /// column.
        /// </param>
        /// <param name="size">
        /// Database's feature.
        /// Specifies the columns's size of database's
        /// source table row.
        /// </param>
        /// <returns>Adjusted String.</returns>
        protected string AdjustValue(string value,
                                     bool   sqlCanBeNull,
                                     int    size)
        {
            // Null becomes blanks of the column width when the column is not nullable, and stays
            // null otherwise. Example: null with sqlCanBeNull false and size 4 gives four spaces.
            if (value == null)
            {
                if (!sqlCanBeNull) { value = new string(' ', size); }
            }
            else if (sqlCanBeNull && value.IsWhiteSpace())
            {
                // Blank text in a nullable column is stored as null.
                value = null;
            }
            else if (value.Length != size)
            {
                // Other text is fitted to the exact width: "abc" with size 5 is padded to "abc  ",
                // and text longer than size is passed to Left(size).
                value = value.Length > size
                            ? value.Left(size)
                            : value.PadRight(size);
            }

            return value;
        }

        /// <summary>
        /// Without a size the column is taken as variable-length: a null size gives the
        /// two-argument adjustment.
        /// </summary>
        protected string AdjustValue(string value,
                                     bool   sqlCanBeNull,
                                     int?   size) => size == null
                                                         ? AdjustValue(value, sqlCanBeNull)
                                                         : AdjustValue(value, sqlCanBeNull, size.Value);

        /// <summary>
        /// Trailing spaces are trimmed; null and blank values are kept as they are.
        /// </summary>
        protected string AdjustValue(string value) => value?.TrimEnd();

        /// <summary>
        /// Variable-length form. A null in a non-nullable column becomes an empty string, and blank
        /// text in a nullable column becomes null. Other text loses its trailing spaces, so "ab  "
        /// becomes "ab".
        /// </summary>
        protected string AdjustValue(string value,
                                     bool sqlCanBeNull)
        {
            if (value == null)
            {
                if (!sqlCanBeNull) { value = string.Empty; }
            }
            else
            {
                value = sqlCanBeNull && value.IsWhiteSpace()
                            ? null
                            : value.TrimEnd();
            }

            return value;
        }

        /// <summary>
        /// Binary counterpart: a null non-nullable value becomes an empty Binary built from an
        /// empty byte array, and an empty value in a nullable column becomes null.
        /// </summary>
        protected Binary AdjustValue(System.Data.Linq.Binary value,
                                     bool                    sqlCanBeNull)
        {
            if (value == null)
            {
                if (!sqlCanBeNull) { value = new byte[0]; }
            }
            else if ((value.Length == 0) & sqlCanBeNull)
            {
                value = null;
            }

            return value;
        }

        /// <summary>
        /// Zero counts as no value and becomes null; null stays null because a lifted comparison of
        /// null with 0 is false. The numeric overloads below follow the same rule.
        /// </summary>
        protected byte? AdjustValue(byte? value) => value == 0 
                                                        ? null 
                                                        : value;

        protected short? AdjustValue(short? value) => value == 0 
                                                          ? null 
                                                          : value;

        protected int? AdjustValue(int? value) => value == 0 
                                                      ? null 
                                                      : value;

        protected long? AdjustValue(long? value) => value == 0 
                                                        ? null 
                                                        : value;

        /// <summary>
        /// default(DateTime) becomes null.
        /// </summary>
        protected DateTime? AdjustValue(DateTime? value) => value == EmptyDate 
                                                                ? null 
                                                                : value;

        protected decimal? AdjustValue(decimal? value) => value == 0 
                                                              ? null 
                                                              : value;

        /// <summary>
        /// Guid.Empty becomes null.
        /// </summary>
        protected Guid? AdjustValue(Guid? value) => value == Guid.Empty 
                                                        ? null 
                                                        : value;

        protected float? AdjustValue(float? value) => value == 0 
                                                          ? null 
                                                          : value;

        protected double? AdjustValue(double? value) => value == 0 
                                                            ? null 
                                                            : value;

        /// <summary>
        /// A zero TimeSpan becomes null.
        /// </summary>
        protected TimeSpan? AdjustValue(TimeSpan? value) => value == default(TimeSpan) 
                                                                ? null 
                                                                : value;

        #endregion

        #region Status change methods

        /// <summary>
        /// Starts tracking if needed so later property changes are recorded, then replaces the
        /// tracker with a new one in Insert state.
        /// </summary>
        public virtual void MarkAsAdded()
        {
            if (!detachedTrackingStarted) { StartTracking(); }
            ChangeTracker = new ChangeTracker(ChangeAction.Insert);
        }

        public virtual void MarkAsDeleted()
        {
            if (!detachedTrackingStarted) { StartTracking(); }
            ChangeTracker = new ChangeTracker(ChangeAction.Delete);
        }

        /// <summary>
        /// Replaces the tracker with a new one in None state after making sure tracking runs.
        /// </summary>
        public virtual void MarkAsUnchanged(bool acceptChanges = true)
        {
            if (!detachedTrackingStarted) { StartTracking(); }
            if (!acceptChanges) 
                throw new Exception("MarkAsUnchanged(acceptChanges = false) not yet implemented!");

            ChangeTracker = new ChangeTracker(ChangeAction.None);
        }
    
        /// <summary>
        /// Without originalValues, the originals already recorded are reused, or an empty map if
        /// there are none; the new tracker is built from that map.
        /// </summary>
        public virtual void MarkAsModified(Dictionary<string, 
                                           object> originalValues = null)
        {
            if (!detachedTrackingStarted) { StartTracking(); }

            if (originalValues == null) originalValues = ChangeTracker != null && ChangeTracker.OriginalEntity != null 
                                                             ? ChangeTracker.OriginalEntity 
                                                             : new Dictionary<string, object>();

            ChangeTracker = new ChangeTracker(originalValues);
        }
        #endregion

        #region Changes Tracking methods

        public virtual bool IsTrackingOn() { return detachedTrackingStarted; }

        /// <summary>
        /// Subscribes the entity to its own PropertyChanging event; the early return keeps the
        /// handler from being added twice.
        /// </summary>
        public virtual void StartTracking()
        {
            if (detachedTrackingStarted) return;

            
            PropertyChanging       += onPropertyChanging;
            detachedTrackingStarted =  true;
        }

        public virtual void StopTracking()
        {
            if (!detachedTrackingStarted) return;

            
            PropertyChanging       -= onPropertyChanging;
            detachedTrackingStarted =  false;
        }

        /// <summary>
        /// Records each property's pre-change value while the entity is unchanged or updated;
        /// inserted and deleted entities are left alone. The first old value of a property is kept,
        /// and setting the property back to it removes the entry. Example: Name changing from "A"
        /// to "B" stores {Name: "A"} and gives Update; changing back from "B" to "A" empties the
        /// map and gives None.
        /// </summary>
        private void onPropertyChanging(object sender,
                                        PropertyChangingEventArgs e)
        {
            // ChangeTracker must be set before tracked properties change, since it is read here
            // without a null check.
            if (ChangeTracker.ChangeAction != ChangeAction.Update && ChangeTracker.ChangeAction != ChangeAction.None) return;

            // Only PropertyChangingEventArgsEx carries old and new values, so changes raised with
            // plain event args are ignored.
            if (!(e is PropertyChangingEventArgsEx ex)) return;

            if (ChangeTracker.OriginalEntity == null) { ChangeTracker.OriginalEntity = new Dictionary<string, object>(); }

            if (ChangeTracker.OriginalEntity.TryGetValue(e.PropertyName, out object oldValue))
            {
                // A stored null original never matches here, so it stays recorded even when the
                // property returns to null.
                if (oldValue != null && oldValue.Equals(ex.NewValue))
                {
                    ChangeTracker.OriginalEntity.Remove(e.PropertyName);
                }
            }
            else { ChangeTracker.OriginalEntity.Add(e.PropertyName, ex.OldValue); }

            // The state follows the map: no entries means None, and any entry means Update.
            ChangeTracker.ChangeAction = ChangeTracker.OriginalEntity.Keys.Count == 0 
                                             ? ChangeAction.None 
                                             : ChangeAction.Update;
        }

        #endregion

        #region INotifyPropertyChanging Methods
        /// <summary>
        /// Plain args carry no values, so the detached tracker records nothing for changes raised
        /// this way.
        /// </summary>
        protected virtual void SendPropertyChanging(string propertyName) => PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));


        /// <summary>
        /// The variant to use for properties whose changes the detached tracker should record.
        /// </summary>
        protected virtual void SendPropertyChanging(string propertyName,
                                                    object oldValue,
                                                    object newValue) 
            => PropertyChanging?.Invoke(this, new PropertyChangingEventArgsEx(propertyName, oldValue, newValue));


        protected virtual void SendPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion
    }
}
