/*
 * Wraps a data-layer entity and forwards every change-tracking member to it, so the wrapper and
 * its entity share one tracking state.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix.DBM;

namespace Tornenix.CDM
{
    public abstract class CdmEntity<TDbmEntity> : Entity
        where TDbmEntity : IDbmEntity
    {
        [JsonIgnore]
        public TDbmEntity Entity { get; protected set; }

        public override ChangeTracker ChangeTracker
        {
            get { return Entity.ChangeTracker; }
            // The setter writes through to the wrapped entity; a null Entity makes both accessors
            // throw.
            set { var entity = Entity; entity.ChangeTracker = value; }
        }

        public override void MarkAsAdded() { Entity.MarkAsAdded(); }
        public override void MarkAsDeleted() { Entity.MarkAsDeleted(); }
        public override void MarkAsUnchanged(bool acceptChanges = true) { Entity.MarkAsUnchanged(acceptChanges); }
        public override void MarkAsModified(Dictionary<string, object> originalValues = null) { Entity.MarkAsModified(originalValues); }
        public override bool IsTrackingOn()  {return Entity.IsTrackingOn(); }
        public override void StartTracking() { Entity.StartTracking(); }
        public override void StopTracking() { Entity.StopTracking(); }

        /// <summary>
        /// A new wrapper of the same type around a copy of the data-layer entity with the given
        /// values applied (GetOriginalEntity passes the original ones).
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // The concrete wrapper type needs a parameterless constructor, since it is created by
            // reflection.
            var clone = (CdmEntity<TDbmEntity>)System.Activator.CreateInstance(GetType());
            // Entity must derive from Tornenix.DBM.Entity, otherwise this cast throws
            // InvalidCastException.
            clone.Entity = (TDbmEntity)((Tornenix.DBM.Entity)(object)Entity).CloneBase(changes);
            return clone;
        }

    }
}
