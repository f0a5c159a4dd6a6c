/*
 * Holds named values and exposes them as dynamic members, matched by name without regard to case.
 * The names and values arrays are parallel, index i of one pairing with index i of the other. The
 * sealed flag decides whether assigning an unknown name appends a new pair or fails. Serialization
 * callbacks lift that flag while an instance is being filled and restore it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime;
using System.Runtime.Serialization;

namespace Tornenix.Extensions {
    public class DynamicRecord : DynamicObject, IEquatable<DynamicRecord> {

        /// <summary>
        /// Parallel to values, so both arrays must always change length together.
        /// </summary>
        string[] names;
        object[] values;
        /// <summary>
        /// True from construction, so only names already present accept assignments until Unseal is
        /// called.
        /// </summary>
        bool @sealed = true;

        public DynamicRecord() =>
            (names, values) = (new string[0], new object[0]);

        /// <summary>
        /// Stores both arrays by reference, so the DBNull rewrite at the end also changes the
        /// caller's values array. Duplicate names pass every check; lookups then resolve to the
        /// first of them.
        /// </summary>
        public DynamicRecord(string[] names, object[] values) {

            this.names  = names   ?? throw new ArgumentNullException("names");
            this.values = values  ?? throw new ArgumentNullException("values");

            if (names.Length == 0)
                throw new ArgumentException("String array names can't be 0-legnth.");

            if (values.Length == 0)
                throw new ArgumentException("String array values can't be 0-legnth.");

            if (names.Length != values.Length)
                throw new ArgumentException("names.Length != values.Length.");

            if (names.Any(n => String.IsNullOrWhiteSpace(n)))
                throw new ArgumentException("Names in string array names can't be null nor empty.");

            //hence names array is now guaranteed to consist of nonnull, nonempty filled string objects only:

            //normalize dbnulls into plain nulls:
            for (int i = 0; i < values.Length; i++)
                if (values[i] == DBNull.Value)
                    values[i] = null;
        }

        public void Unseal() =>
            @sealed = false;

        public void Reseal() =>
            @sealed = true;

        public bool IsSealled() =>
            @sealed;

        public override bool TryGetMember(GetMemberBinder binder, out object result) {

            if (nameToIndex(binder.Name, out int index)) {

                result = values[index];
                return true;
            }

            result = null;
            return false;
        }

        /// <summary>
        /// Overwrites an existing slot. Otherwise, and only when unsealed, it grows both arrays by
        /// one and puts the pair at the end. Returning false on a sealed record makes the dynamic
        /// assignment fail.
        /// </summary>
        public override bool TrySetMember(SetMemberBinder binder, object value) {

            if (nameToIndex(binder.Name, out int index)) {

                values[index] = value;
                return true;
            }

            if (!@sealed) {

                Array.Resize(ref values, values.Length + 1);
                values[values.Length - 1] = value;

                Array.Resize(ref names, names.Length + 1);
                names[names.Length - 1] = binder.Name;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Case-insensitive linear search that returns the first match, or -1 when none matches;
        /// e.g. names Id, Name with NAME gives 1.
        /// </summary>
        bool nameToIndex(string name, out int index) => 
            -1 != (index = Array.FindIndex(names, n => n.Equals(name, StringComparison.InvariantCultureIgnoreCase)));

        public override IEnumerable<string> GetDynamicMemberNames() =>
            names;

        [OnDeserializing]
        internal void OnJsonDeserializing(StreamingContext context) =>
            @sealed = false;

        [OnDeserialized]
        internal void OnJsonDeserialized(StreamingContext context) =>
            @sealed = true;

        #region Implementation of IEquatable<DynamicRecord>

        protected virtual Type EqualityContract => typeof(DynamicRecord);
        
        public static bool operator !=(DynamicRecord left, DynamicRecord right) => 
            !(left == right);

        public static bool operator ==(DynamicRecord left, DynamicRecord right) => 
            ReferenceEquals(left, right) || !(left is null) && left.Equals(right);

        public override bool Equals(object obj) =>
            this.Equals(obj as DynamicRecord);

        /// <summary>
        /// The arrays are compared with their default comparer, which is reference equality, so two
        /// records are equal only when they share the same array instances. Array.Resize allocates
        /// new arrays, so appending a member ends that sharing.
        /// </summary>
        public virtual bool Equals(DynamicRecord other) =>
            ReferenceEquals(this, other) || !(other is null) && this.EqualityContract == other.EqualityContract && 
                EqualityComparer<string[]   >.Default.Equals(this.names , other.names ) && 
                EqualityComparer<object[]   >.Default.Equals(this.values, other.values);

        public override int GetHashCode() =>
            (((EqualityComparer<Type     >.Default.GetHashCode(this.EqualityContract) * -1521134295) 
                + EqualityComparer<string[]>.Default.GetHashCode(this.names            )) * -1521134295) 
                    + EqualityComparer<object[]>.Default.GetHashCode(this.values);
        #endregion
    }
}
