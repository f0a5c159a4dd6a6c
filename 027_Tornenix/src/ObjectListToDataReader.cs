/*
 * Turns a list of objects into an in-memory DataTable that another component can read row by row
 * through IDataReader. The property set for each T is found once, by the static initializer, and
 * reused by every instance. The constructor reads the whole list into the table at once, then
 * opens a DataTableReader over it. Every IDataReader member passes straight through to that
 * reader, so Read must be called before the first row's values can be read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace Tornenix
{
	/// <summary>
	/// Reads a list of objects as the rows of a table, one column per property, so that the list can
	/// be handed to SqlBulkCopy. A LINQ to SQL entity gives its [Column] properties; any other class
	/// its public properties of a simple type. Enums are read as their underlying integer. The rows
	/// are served by a DataTableReader, whose schema table this reader returns.
	/// </summary>
	public class ObjectListToDataReader<T> : IDataReader where T : class
	{
		/// <summary>
		/// This is computed once for each closed type T. It fixes both the column order and the
		/// order of values in each row. If T has no qualifying property, the table has no columns.
		/// </summary>
		private static readonly PropertyInfo[] properties = getProperties();

		private readonly DataTableReader reader;

		public ObjectListToDataReader(IEnumerable<T> list, string tableName)
		{
			// A null list throws before any table is built. The list is fully enumerated here, so
			// later changes to it are not seen. An empty list gives a table with columns and no
			// rows, and the first Read returns false.
			reader = toDataTable(list ?? throw new ArgumentNullException(nameof(list)), tableName).CreateDataReader();
		}

		private static PropertyInfo[] getProperties()
		{
			// Indexers are dropped because GetValue(item) cannot read them without an index.
			// Columns follow the order in which GetProperties returns the properties.
			var readable = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(pi => pi.CanRead && pi.GetIndexParameters().Length == 0).ToArray();
			var mapped = readable.Where(pi => pi.IsDefined(typeof(ColumnAttribute), true)).ToArray();
			// When any property carries [Column], only those properties become columns and their
			// type is not checked. Otherwise each readable property whose column type passes
			// isSimple is used.
			return mapped.Length > 0 ? mapped : readable.Where(pi => isSimple(columnType(pi))).ToArray();
		}

		private static Type columnType(PropertyInfo pi)
		{
			// Nullable is unwrapped because a DataColumn cannot have a Nullable type. For example,
			// an int? property gives an Int32 column.
			var type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
			// An enum with byte as its underlying type gives a Byte column.
			return type.IsEnum ? Enum.GetUnderlyingType(type) : type;
		}

		private static bool isSimple(Type type) =>
			type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateTimeOffset)
			|| type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);

		private static DataTable toDataTable(IEnumerable<T> list, string tableName)
		{
			var dataTable = new DataTable(tableName);
			foreach (var pi in properties)
			{
				dataTable.Columns.Add(pi.Name, columnType(pi));
			}
			foreach (var item in list)
			{
				// A null property value is stored as DBNull. Any other value is converted to the
				// column type; a value that already has that type, such as a Guid, is passed
				// through unchanged. An enum value is converted to its underlying integer.
				dataTable.Rows.Add(properties.Select(pi => pi.GetValue(item) is object value ? Convert.ChangeType(value, columnType(pi)) : DBNull.Value).ToArray());
			}
			return dataTable;
		}

		public object this[int i] => reader[i];
		public object this[string name] => reader[name];
		public int Depth => reader.Depth;
		public bool IsClosed => reader.IsClosed;
		public int RecordsAffected => reader.RecordsAffected;
		public int FieldCount => reader.FieldCount;
		public void Close() => reader.Close();
		public void Dispose() => reader.Dispose();
		/// <summary>
		/// The schema describes the DataTable's columns: their names from the property names and
		/// their types from columnType.
		/// </summary>
		public DataTable GetSchemaTable() => reader.GetSchemaTable();
		public bool NextResult() => reader.NextResult();
		public bool Read() => reader.Read();
		public bool GetBoolean(int i) => reader.GetBoolean(i);
		public byte GetByte(int i) => reader.GetByte(i);
		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
		public char GetChar(int i) => reader.GetChar(i);
		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => reader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
		/// <summary>
		/// The cast selects the interface method, which returns IDataReader as this interface
		/// requires.
		/// </summary>
		public IDataReader GetData(int i) => ((IDataReader)reader).GetData(i);
		public string GetDataTypeName(int i) => reader.GetDataTypeName(i);
		public DateTime GetDateTime(int i) => reader.GetDateTime(i);
		public decimal GetDecimal(int i) => reader.GetDecimal(i);
		public double GetDouble(int i) => reader.GetDouble(i);
		public Type GetFieldType(int i) => reader.GetFieldType(i);
		public float GetFloat(int i) => reader.GetFloat(i);
		public Guid GetGuid(int i) => reader.GetGuid(i);
		public short GetInt16(int i) => reader.GetInt16(i);
		public int GetInt32(int i) => reader.GetInt32(i);
		public long GetInt64(int i) => reader.GetInt64(i);
		public string GetName(int i) => reader.GetName(i);
		public int GetOrdinal(string name) => reader.GetOrdinal(name);
		public string GetString(int i) => reader.GetString(i);
		public object GetValue(int i) => reader.GetValue(i);
		public int GetValues(object[] values) => reader.GetValues(values);
		public bool IsDBNull(int i) => reader.IsDBNull(i);
	}
}
