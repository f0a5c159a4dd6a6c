/*
 * Maps rows from a SqlDataReader onto new instances of T by matching result columns to T's
 * writable fields and properties by name. A static constructor builds one shared name-to-accessor
 * table per T. Each materializer instance then binds that table to the current reader's column
 * layout. The single-object methods read the row the reader is already on, so the caller must have
 * advanced it with Read first. The list methods call Read themselves and return an empty list when
 * no rows remain.
 */
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Tornenix {
    [System.Diagnostics.DebuggerStepThrough]
    public class SqlDataMaterializer<T> where T : class, new() {
        /// <summary>
        /// Pairs one member's getter and setter. The setter is wrapped so raw column values become
        /// XElement, Binary, enum or nullable-enum values before assignment.
        /// </summary>
        private class MemberGetSetHelper {
            internal readonly Func<T, object> get;
            internal readonly Action<T, object> set;
            internal readonly string name;
            internal readonly int index;
            internal readonly bool isField;

            /// <summary>
            /// Shared helpers carry index -1; only clones made for a specific reader carry a real
            /// column ordinal.
            /// </summary>
            internal MemberGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField) : this(name, getter, setter, isField, -1, true) {
            }

            private MemberGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField, int index, bool convertTypes = true) {
                this.get = getter;
                this.set = setter;
                this.name = name;
                this.index = index;
                this.isField = isField;

                if (convertTypes) {
                    // The getter delegate comes from a FieldInfo or PropertyInfo method group, so
                    // its Target is that member and gives the member type.
                    var type = (getter.Target as MemberInfo).MemberType();
                    if (type == typeof(XElement)) {
                        this.set = (o, v) => setter(o, v == null ? null : XElement.Parse(v as string));
                    }
                    else if (type == typeof(Binary)) {
                        this.set = (o, v) => setter(o, v == null ? null : new Binary(v as byte[]));
                    }
                    else if (type.IsEnum) {
                        this.set = (o, v) => setter(o, EnumEx.ToObject(type, v, false));
                    }
                    else {
                        if (type.IsNullableOf() && Nullable.GetUnderlyingType(type).IsEnum) {
                            this.set = (o, v) => setter(o, v == null ? null : EnumEx.ToObject(Nullable.GetUnderlyingType(type), v, false));
                        }
                    }
                }
            }

            /// <summary>
            /// Passes convertTypes false because the copied setter is already wrapped, so
            /// converting again would wrap it twice.
            /// </summary>
            internal MemberGetSetHelper Clone(int index) {
                return new MemberGetSetHelper(name, get, set, isField, index, false);
            }
        }

        private static readonly Dictionary<string, MemberGetSetHelper> gettersAndSetters;
        private readonly MemberGetSetHelper[] setters;
        private readonly SqlDataReader dataReader;

        /// <summary>
        /// Runs once per T. Readonly fields and properties without a setter are excluded because
        /// they cannot be assigned.
        /// </summary>
        static SqlDataMaterializer() {
            var t = typeof(T);
            var fields = t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
                                    .Where(fi => !fi.IsInitOnly)
                                    .ToList();
            var props = t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
                                    .Where(pi => pi.CanWrite)
                                    .ToList();

            var fieldNames = fields.Select(fi => fi.Name).ToList();

            // A property whose name matches a field is dropped, so the field wins and the
            // dictionary keys stay unique.
            props = props.Where(pi => !fieldNames.Contains(pi.Name)).ToList();

            gettersAndSetters = fields.Select(fi => new { Name = fi.Name, Hlpr = new MemberGetSetHelper(fi.Name, fi.GetValue, fi.SetValue, true) })
                                        .Union(props.Select(pi => new { Name = pi.Name, Hlpr = new MemberGetSetHelper(pi.Name, pi.GetValue, pi.SetValue, true) }))
                                        .ToDictionary(e => e.Name, e => e.Hlpr);
        }

        public static T MaterializeObject(SqlDataReader dr) {
            return new SqlDataMaterializer<T>(dr).MaterializeObject();
        }

        public static async Task<T> MaterializeObjectAsync(SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken)) {
            return await new SqlDataMaterializer<T>(dr).MaterializeObjectAsync(cancellationToken);
        }

        public static List<T> MaterializeList(SqlDataReader dr) {
            return new SqlDataMaterializer<T>(dr).MaterializeList();
        }

        public static async Task<List<T>> MaterializeListAsync(SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken)) {
            return await new SqlDataMaterializer<T>(dr).MaterializeListAsync(cancellationToken);
        }

        /// <summary>
        /// Reads the column names once and keeps only members that match a column, so a member with
        /// no column is never touched.
        /// </summary>
        public SqlDataMaterializer(SqlDataReader dr) {
            this.dataReader = dr;
            var colums = Enumerable.Range(0, dr.FieldCount).Select(dr.GetName).ToArray();
            // An exact name match is tried first, then a case-insensitive one. For member "Name"
            // with columns ["id","NAME"], the exact search gives -1 and the fallback gives 1.
            this.setters = gettersAndSetters.Select(kv => new { kv, index1 = Array.FindIndex(colums, n => n == kv.Key) }).Select(a => new { a, index2 = a.index1 != -1 ? a.index1 : Array.FindIndex(colums, n => n.Equals(a.kv.Key, StringComparison.InvariantCultureIgnoreCase)) }).Where(a => a.index2 != -1).Select(a => a.a.kv.Value.Clone(a.index2))
                                    .ToArray();
        }

        /// <summary>
        /// Reads the current row only. It never advances the reader.
        /// </summary>
        public T MaterializeObject() {
            T retobj = new T();
            foreach (var mi in setters) {
                // DBNull is passed as null, which the conversion wrappers turn into a null
                // XElement, Binary or nullable enum.
                mi.set(retobj, dataReader.IsDBNull(mi.index) ? null : dataReader[mi.index]);
            }
            return retobj;
        }

        public async Task<T> MaterializeObjectAsync(CancellationToken cancellationToken = default(CancellationToken)) {
            T retobj = new T();
            foreach (var mi in setters) {
                // Only the null check is awaited; the value itself is read synchronously through
                // the indexer.
                mi.set(retobj, await dataReader.IsDBNullAsync(mi.index, cancellationToken) ? null : dataReader[mi.index]);
            }
            return retobj;
        }

        public List<T> MaterializeList() {
            List<T> retList = new List<T>();
            // Each Read advances one row and the same column bindings are reused for every row.
            while (dataReader.Read()) {
                retList.Add(this.MaterializeObject());
            }
            return retList;
        }

        public async Task<List<T>> MaterializeListAsync(CancellationToken cancellationToken = default(CancellationToken)) {
            List<T> retList = new List<T>();
            // The token is passed to both ReadAsync and each row's null checks, so cancellation
            // can stop the loop between or within rows.
            while (await dataReader.ReadAsync(cancellationToken)) {
                retList.Add(await this.MaterializeObjectAsync(cancellationToken));
            }

            return retList;
        }


    }
}
