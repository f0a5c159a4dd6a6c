/*
 * Holds a note with a numeric id, a caption and a value, in a type that meets the
 * ISelfTrackingEntity interface without doing real tracking. Apart from the plain properties,
 * PrepareForAttach and Clone, every member throws NotImplementedException, so code that treats
 * this as a general tracked entity fails on the first such call.
 */
using Tornenix.DBM;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
    [System.Diagnostics.DebuggerDisplay("[{Id_Nota} {Caption}] {Value}")]
    public class XMLNota : ISelfTrackingEntity
    {
        /// <summary>
        /// Each instance starts with its own tracker, and the setter can replace it.
        /// </summary>
        private ChangeTracker _changeTracker = new ChangeTracker();

        public int Id_Nota { get; set; }

        public string Caption { get; set; }

        public string Value { get; set; }

        public ChangeTracker ChangeTracker { get => _changeTracker; set => _changeTracker = value; }

        public Dictionary<string, object> GetOriginalValues(params string[] exclude)
        {
            throw new NotImplementedException();
        }

        public T GetMemberOriginalValue<T>(string memberName, T actualValue)
        {
            throw new NotImplementedException();
        }

        public bool IsMemberModified<TEntity, T>(Expression<Func<TEntity, T>> lamdba) where TEntity : class, ISelfTrackingEntity
        {
            throw new NotImplementedException();
        }

        public T GetMemberOriginalValue<TEntity, T>(Expression<Func<TEntity, T>> lamdba) where TEntity : class, ISelfTrackingEntity
        {
            throw new NotImplementedException();
        }

        public TEntity GetOriginalEntity<TEntity>() where TEntity : class, ISelfTrackingEntity
        {
            throw new NotImplementedException();
        }

        public bool IsModified()
        {
            throw new NotImplementedException();
        }

        public bool IsMemberModified(string memberName)
        {
            throw new NotImplementedException();
        }

        public void MarkAsAdded()
        {
            throw new NotImplementedException();
        }

        public void MarkAsDeleted()
        {
            throw new NotImplementedException();
        }

        public void MarkAsUnchanged(bool acceptChanges = true)
        {
            throw new NotImplementedException();
        }

        public void MarkAsModified(Dictionary<string, object> originalValues = null)
        {
            throw new NotImplementedException();
        }

        public bool IsTrackingOn()
        {
            throw new NotImplementedException();
        }

        public void StartTracking()
        {
            throw new NotImplementedException();
        }

        public void StopTracking()
        {
            throw new NotImplementedException();
        }

        public object CloneBase()
        {
            throw new NotImplementedException();
        }

        public object CloneBase(Dictionary<string, object> changes)
        {
            throw new NotImplementedException();
        }

        public bool IsModified<TEntity>(Expression<Func<TEntity, Object>> lamdba) where TEntity : class, ISelfTrackingEntity
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null instead of a tracker.
        /// </summary>
        public ChangeTracker PrepareForAttach()
        {
            return null;
         }

        public XMLNota Clone()
        {
            // Copies only the three data properties; the copy keeps the new ChangeTracker from its
            // own field initializer rather than sharing this one.
            var o = new XMLNota();
            o.Id_Nota = this.Id_Nota;
            o.Caption = this.Caption;
            o.Value = this.Value;

            return o;
        }
    }
}
