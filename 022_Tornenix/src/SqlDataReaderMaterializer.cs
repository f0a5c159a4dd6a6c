/*
 * Fills new instances of T from the rows of a SqlDataReader by matching column names to T's
 * writable fields and properties. A static constructor reflects over T once per closed generic
 * type and builds a table of member helpers keyed by name. Each materializer instance then matches
 * that table against the reader's columns to build an array of setters, each bound to a column
 * index. The list and single-object methods advance the wrapped reader and run those setters for
 * each row, turning DBNull into null. Every IDataReader member, plus several members specific to
 * SqlDataReader, is forwarded straight to the wrapped reader.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix {

    /// <summary>
    /// Materializamos un IDataReader como un objeto dinamico o como una lista de objetos dinamicos directamente desde el IDataReader. Tambien podemos cargar los Values de un registro en cualquier objeto dinamico existente.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    public sealed class SqlDataReaderMaterializer<T> : System.Data.IDataReader where T : class, new() // derivamos de IDataReader para poder SI implementado IDataReader cambiar el codigo deTornenix.DataAccess.Sql para que acepte un IDataReader en lugar de un SqlDataReader
    {
        /// <summary>
        /// Shared by all materializers of the same T and built only once, in the static
        /// constructor; entries here carry index -1 and are bound to a column only when cloned.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<string, MemberGetSetHelper> gettersAndSetters;
        static SqlDataReaderMaterializer()
        {
            var T_type = typeof(T);
            // Keeps instance fields that are not readonly, since IsInitOnly marks readonly fields;
            // both public and non-public fields are included.
            var fields = T_type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy).Where(fi => !fi.IsInitOnly).ToList();
            // Only properties with a set accessor, of any visibility, are kept; get-only
            // properties never receive column values.
            var props = T_type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy).Where(pi => pi.CanWrite).ToList();


            // The method groups fi.GetValue and pi.GetValue become delegates whose Target is the
            // FieldInfo or PropertyInfo, which the helper constructor inspects. ToDictionary needs
            // each member name to occur once across fields and properties combined; otherwise it
            // throws and the type initializer fails.
            gettersAndSetters = fields.Select(fi => new { fi.Name, Hlpr = new MemberGetSetHelper(fi.Name, fi.GetValue, fi.SetValue, true) }).Union(
                                           props.Select(pi => new { pi.Name, Hlpr = new MemberGetSetHelper(pi.Name, pi.GetValue, pi.SetValue, true) })
                                       ).ToDictionary(e => e.Name, e => e.Hlpr);
        }

        /// <summary>
        /// Pairs a member name with get and set delegates backed by reflection and, once cloned,
        /// with the index of the reader column that feeds it.
        /// </summary>
        private class MemberGetSetHelper
        {
            internal readonly Func<T, object> getter;
            internal readonly Action<T, object> setter;
            internal readonly string name;
            internal readonly int index;
            internal readonly bool isField;

            internal MemberGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField) : this(name, getter, setter, isField, -1) { }

            /// <summary>
            /// With convertTypes set, the setter of an XElement or Binary property is wrapped so
            /// that the raw reader value is converted first; fields and other property types keep
            /// the plain reflection setter.
            /// </summary>
            private MemberGetSetHelper(string name, Func<T, object> getter, Action<T, object> setter, bool isField, int index, bool convertTypes = true)
            {
                this.getter = getter;
                this.setter = setter;
                this.name = name;
                this.index = index;
                this.isField = isField;


                if (convertTypes)
                {
                    // Only properties are detected here, because a field's getter has a FieldInfo
                    // as Target, so the as-cast yields null.
                    var p = getter.Target as System.Reflection.PropertyInfo;
                    if (p != null)
                    {
                        if (p.PropertyType == typeof(System.Xml.Linq.XElement))
                        {
                            // XML columns are expected to arrive as strings; a null value stays
                            // null, and any other value is parsed into an XElement before the
                            // property is set.
                            this.setter = (o, v) => setter(o, v == null ? null : System.Xml.Linq.XElement.Parse(v as string));
                        }
                        else if (p.PropertyType == typeof(System.Data.Linq.Binary))
                        {
                            // varbinary values arrive as byte[] and are wrapped in a Binary. A DB
                            // null stays null.
                            this.setter = (o, v) => setter(o, v == null ? null : new System.Data.Linq.Binary(v as byte[]));
                        }
                    }
                }
            }

            /// <summary>
            /// Passes convertTypes false because this.setter already holds any wrapper.
            /// getter.Target is still the PropertyInfo, so converting again would wrap the wrapper:
            /// for an XElement property, the inner wrapper would receive the already parsed
            /// XElement, and its as-string cast would hand null to Parse.
            /// </summary>
            internal MemberGetSetHelper Clone(int index)
            {
                return new MemberGetSetHelper(this.name, this.getter, this.setter, this.isField, index, false);
            }

        }

        /// <summary>
        /// Holds one cloned helper for each member that matched a column, in dictionary order, each
        /// carrying that column's index. Members without a column are absent and keep whatever
        /// value new T() gave them.
        /// </summary>
        private readonly MemberGetSetHelper[] setters;
        private readonly SqlDataReader dataReader;

        /// <summary>
        /// Column matching happens once here, so the reader should already be on the result set to
        /// be materialized; after a NextResult with different columns, these indexes would no
        /// longer fit.
        /// </summary>
        public SqlDataReaderMaterializer(SqlDataReader dr)
        {
            this.dataReader = dr ?? throw new ArgumentNullException("dr");

            var colums = Enumerable.Range(0, dr.FieldCount).Select(dr.GetName).ToArray();

            // Each member first looks for an exact, case-sensitive column name and only then for
            // an invariant case-insensitive one. FindIndex returns the first hit, so with
            // duplicate column names the leftmost wins. For example, property CustomerId against
            // columns id and customerid gets index 1 from the second search.
            this.setters = gettersAndSetters.Select(kv => new { kv, ndx1 = Array.FindIndex(colums, n => n == kv.Key) }).Select(a => new { a.kv, ndx2 = a.ndx1 != -1 ? a.ndx1 : Array.FindIndex(colums, n => n.Equals(a.kv.Key, StringComparison.InvariantCultureIgnoreCase)) }).Where(a => a.ndx2 != -1).Select(a => a.kv.Value.Clone(a.ndx2)).ToArray();
        }

        /// <summary>
        /// Consumes all remaining rows of the current result set; an empty result yields an empty
        /// list, never null.
        /// </summary>
        public List<T> MaterializeList()
        {
            var retList = new List<T>();

            // HasRows reports whether the result set has any rows at all, so when it is false the
            // Read loop is skipped.
            if (this.dataReader.HasRows)
            {
                while (this.dataReader.Read())
                {
                    retList.Add(this.readObject());
                }
            }
            return retList;
        }

        public async Task<List<T>> MaterializeListAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var retList = new List<T>();

            if (this.dataReader.HasRows)
            {
                while (await this.dataReader.ReadAsync(cancellationToken))
                {
                    retList.Add(await this.readObjectAsync(cancellationToken));
                }
            }
            return retList;
        }


        /// <summary>
        /// Reads at most one row and returns null when none is left; later rows stay unread on the
        /// reader.
        /// </summary>
        public T MaterializeObject()
        {
            return this.dataReader.Read() ? this.readObject() : null;
        }

        /// <summary>
        /// The token reaches readObjectAsync, where it is used for the null check on each column.
        /// </summary>
        public async Task<T> MaterializeObjectAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await dataReader.ReadAsync() ? await readObjectAsync(cancellationToken) : null;
        }

        /// <summary>
        /// Creates T through its parameterless constructor, then applies each bound setter with the
        /// column value exactly as the reader returns it. Apart from XElement and Binary
        /// properties, no type conversion happens, so the value must already suit the member's
        /// type.
        /// </summary>
        private T readObject()
        {
            var ret = new T();
            foreach (var setter in this.setters)
            {
                // DBNull is mapped to null so that members of reference type end up null rather
                // than holding DBNull.Value.
                setter.setter(ret, this.dataReader.IsDBNull(setter.index) ? null : this.dataReader[setter.index]);
            }
            return ret;
        }

        private async Task<T> readObjectAsync(CancellationToken cancellationToken)
        {
            T ret = new T();
            foreach (var setter in this.setters)
            {
                // Only the null test is awaited; the value itself is then taken with the
                // synchronous indexer, one column at a time in setter order.
                setter.setter(ret, await this.dataReader.IsDBNullAsync(setter.index, cancellationToken) ? null : this.dataReader[setter.index]);
            }
            return ret;
        }

        #region implementacion de IDataReader

        /// <summary>
        /// Every member below forwards to the wrapped reader, so calling Read or NextResult here
        /// moves the same cursor that the materialize methods use.
        /// </summary>
        public bool HasRows => this.dataReader.HasRows;
        public bool IsClosed => this.dataReader.IsClosed;
        public int Depth => this.dataReader.Depth;
        public int FieldCount => this.dataReader.FieldCount;
        public int RecordsAffected => this.dataReader.RecordsAffected;
        public int VisibleFieldCount => this.dataReader.VisibleFieldCount;
        public object this[int i] => this.dataReader[i];
        public object this[string name] => this.dataReader[name];

        public bool Read() => this.dataReader.Read();
        public void Close() => this.dataReader.Close();
        public bool NextResult() => this.dataReader.NextResult();
        public System.Data.DataTable GetSchemaTable() => this.dataReader.GetSchemaTable();
        public System.Collections.IEnumerator GetEnumerator() => this.dataReader.GetEnumerator();
        public System.Threading.Tasks.Task<bool> ReadAsync(System.Threading.CancellationToken cancellationToken) => this.dataReader.ReadAsync(cancellationToken);
        public System.Threading.Tasks.Task<bool> NextResultAsync(System.Threading.CancellationToken cancellationToken) => this.dataReader.NextResultAsync(cancellationToken);
        public int GetOrdinal(string name) => this.dataReader.GetOrdinal(name);
        public string GetName(int i) => this.dataReader.GetName(i);
        public bool IsDBNull(int i) => this.dataReader.IsDBNull(i);
        public bool GetBoolean(int i) => this.dataReader.GetBoolean(i);
        public byte GetByte(int i) => this.dataReader.GetByte(i);
        public char GetChar(int i) => this.dataReader.GetChar(i);
        public string GetDataTypeName(int i) => this.dataReader.GetDataTypeName(i);
        public DateTime GetDateTime(int i) => this.dataReader.GetDateTime(i);
        public DateTimeOffset GetDateTimeOffset(int i) => this.dataReader.GetDateTimeOffset(i);
        public decimal GetDecimal(int i) => this.dataReader.GetDecimal(i);
        public double GetDouble(int i) => this.dataReader.GetDouble(i);
        public Type GetFieldType(int i) => this.dataReader.GetFieldType(i);
        public T1 GetFieldValue<T1>(int i) => this.dataReader.GetFieldValue<T1>(i);
        public float GetFloat(int i) => this.dataReader.GetFloat(i);
        public Guid GetGuid(int i) => this.dataReader.GetGuid(i);
        public short GetInt16(int i) => this.dataReader.GetInt16(i);
        public int GetInt32(int i) => this.dataReader.GetInt32(i);
        public long GetInt64(int i) => this.dataReader.GetInt64(i);
        public string GetString(int i) => this.dataReader.GetString(i);
        public TimeSpan GetTimeSpan(int i) => this.dataReader.GetTimeSpan(i);
        public object GetValue(int i) => this.dataReader.GetValue(i);
        public System.Data.SqlTypes.SqlBinary GetSqlBinary(int i) => this.dataReader.GetSqlBinary(i);
        public System.Data.SqlTypes.SqlBoolean GetSqlBoolean(int i) => this.dataReader.GetSqlBoolean(i);
        public System.Data.SqlTypes.SqlByte GetSqlByte(int i) => this.dataReader.GetSqlByte(i);
        public System.Data.SqlTypes.SqlBytes GetSqlBytes(int i) => this.dataReader.GetSqlBytes(i);
        public System.Data.SqlTypes.SqlChars GetSqlChars(int i) => this.dataReader.GetSqlChars(i);
        public System.Data.SqlTypes.SqlDateTime GetSqlDateTime(int i) => this.dataReader.GetSqlDateTime(i);
        public System.Data.SqlTypes.SqlDecimal GetSqlDecimal(int i) => this.dataReader.GetSqlDecimal(i);
        public System.Data.SqlTypes.SqlDouble GetSqlDouble(int i) => this.dataReader.GetSqlDouble(i);
        public System.Data.SqlTypes.SqlGuid GetSqlGuid(int i) => this.dataReader.GetSqlGuid(i);
        public System.Data.SqlTypes.SqlInt16 GetSqlInt16(int i) => this.dataReader.GetSqlInt16(i);
        public System.Data.SqlTypes.SqlInt32 GetSqlInt32(int i) => this.dataReader.GetSqlInt32(i);
        public System.Data.SqlTypes.SqlInt64 GetSqlInt64(int i) => this.dataReader.GetSqlInt64(i);
        public System.Data.SqlTypes.SqlMoney GetSqlMoney(int i) => this.dataReader.GetSqlMoney(i);
        public System.Data.SqlTypes.SqlSingle GetSqlSingle(int i) => this.dataReader.GetSqlSingle(i);
        public System.Data.SqlTypes.SqlString GetSqlString(int i) => this.dataReader.GetSqlString(i);
        public object GetSqlValue(int i) => this.dataReader.GetSqlValue(i);
        public System.Data.SqlTypes.SqlXml GetSqlXml(int i) => this.dataReader.GetSqlXml(i);
        public System.IO.Stream GetStream(int i) => this.dataReader.GetStream(i);
        public System.IO.TextReader GetTextReader(int i) => this.dataReader.GetTextReader(i);
        public System.Xml.XmlReader GetXmlReader(int i) => this.dataReader.GetXmlReader(i);
        public System.Threading.Tasks.Task<bool> IsDBNullAsync(int i, System.Threading.CancellationToken cancellationToken) => this.dataReader.IsDBNullAsync(i, cancellationToken);
        public System.Threading.Tasks.Task<T1> GetFieldValueAsync<T1>(int i, System.Threading.CancellationToken cancellationToken) => this.dataReader.GetFieldValueAsync<T1>(i, cancellationToken);
        public System.Type GetProviderSpecificFieldType(int i) => this.dataReader.GetProviderSpecificFieldType(i);
        public object GetProviderSpecificValue(int i) => this.dataReader.GetProviderSpecificValue(i);
        public long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length) => this.dataReader.GetBytes(i, dataIndex, buffer, bufferIndex, length);
        public long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length) => this.dataReader.GetChars(i, dataIndex, buffer, bufferIndex, length);
        public int GetValues(object[] values) => this.dataReader.GetValues(values);
        public int GetSqlValues(object[] values) => this.dataReader.GetSqlValues(values);
        public int GetProviderSpecificValues(object[] values) => this.dataReader.GetProviderSpecificValues(values);
        /// <summary>
        /// Disposing the materializer also disposes the wrapped SqlDataReader.
        /// </summary>
        public void Dispose() => this.dataReader.Dispose();
        public System.Data.IDataReader GetData(int i) => this.dataReader.GetData(i);
        #endregion implementacion de IDataReader
    }
}
