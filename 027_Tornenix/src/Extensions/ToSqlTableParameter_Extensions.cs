/*
 * Turns in-memory data into SqlParameter objects typed as table-valued parameters
 * (SqlDbType.Structured), whose TypeName names a user-defined table type on the server. A
 * DataTable or SqlDataReader is wrapped directly. Every scalar sequence, nullable or not, is
 * mapped value by value through SqlDataRecordFactory into one-column SqlDataRecord rows. Those
 * rows are then handed to the IEnumerable<SqlDataRecord> overload, which materializes them and
 * replaces an empty list with null. Non-nullable elements convert implicitly to the nullable
 * OneColumn overloads, so one set of factory methods serves both forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace Tornenix.Extensions
{
	public static class ToSqlTableParameter_Extensions
	{
		/// <summary>
		/// The DataTable is passed as the value unchanged, so its columns must fit the server table
		/// type named by tableTypeName.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this DataTable values, string parameterName, string tableTypeName) 
			=> new SqlParameter(parameterName, values) { SqlDbType = SqlDbType.Structured, TypeName = tableTypeName };

		/// <summary>
		/// ADO.NET reads the reader when the command runs, so it must still be open and positioned
		/// before its first row at that point.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this SqlDataReader values, string parameterName, string tableTypeName)
			=> new SqlParameter(parameterName, values) { SqlDbType = SqlDbType.Structured, TypeName = tableTypeName };

		/// <summary>
		/// The sequence is read here. ADO.NET rejects an empty sequence of records, so an empty list
		/// is sent as null, which arrives as an empty table.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<SqlDataRecord> values, string parameterName, string tableTypeName)
			=> new SqlParameter(parameterName, values?.ToList() is { Count: > 0 } records ? records : null) { SqlDbType = SqlDbType.Structured, TypeName = tableTypeName };

		/// <summary>
		/// Each bool converts to bool? and so reaches OneColumn(bool?), which writes a bit column.
		/// Select is lazy, so the records are built only when the record overload calls ToList. A
		/// null sequence throws from Select before it can reach that overload's null check.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<bool> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// byte converts implicitly to short, int and every wider numeric type, which makes byte?
		/// the closest OneColumn overload, so the column is tinyint.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<byte> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// short? is the closest match here, so the rows are smallint.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<short> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// int? is the closest match here, so the rows are int.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<int> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// long? is the closest match here, so the rows are bigint.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<long> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// char also converts implicitly to int, long and the floating types, yet char? is the
		/// closest overload, so each char becomes an nchar(1) row rather than a number.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<char> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// Rows are typed as the SQL Server datetime type, not datetime2, so that type's range and
		/// rounding apply to each value.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTime> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// Rows are datetimeoffset, so each value's offset is sent along with it.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTimeOffset> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// The precision and scale defaults of OneColumn apply, so the column is decimal(20,8).
		/// That leaves 8 digits after the point and 20 - 8 = 12 before it; for example,
		/// 123456789012.12345678 fits at full size.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<decimal> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// float? is nearer than double? for a float element, so the rows are the 4-byte real type.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<float> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// double maps to SQL Server float, which is the 8-byte floating type.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<double> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// Passing -1 declares nvarchar(max), so no string is cut to a length, and a null string
		/// becomes a DBNull row.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<string> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e, -1))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// Rows are uniqueidentifier.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<Guid> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// Nullable sequences hit the same factory methods without conversion, and each null
		/// element becomes a DBNull row. For example, [true, null] yields two rows, the second one
		/// NULL.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<bool?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<byte?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<short?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<int?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<long?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<char?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// This uses the same datetime column as the non-nullable DateTime overload, so the same
		/// range applies.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTime?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTimeOffset?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// This uses the same decimal(20,8) column as the non-nullable decimal overload.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<decimal?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<float?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		public static SqlParameter ToSqlTableParameter(this IEnumerable<double?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

		/// <summary>
		/// A null Guid becomes a NULL uniqueidentifier row.
		/// </summary>
		public static SqlParameter ToSqlTableParameter(this IEnumerable<Guid?> values, string parameterName, string tableTypeName)
			=> values
				.Select(e => SqlDataRecordFactory.OneColumn(e))
				.ToSqlTableParameter(parameterName, tableTypeName);

        /// <summary>
        /// Builds single rows for table-valued parameters. Each call returns a new record with its
        /// own metadata. This matters because the record overload keeps every record in a list:
        /// reusing one mutable record would leave all entries pointing at the last value set.
        /// </summary>
        internal static class SqlDataRecordFactory
        {
			public static SqlDataRecord OneColumn(bool? value)
			{
				// Every OneColumn record has one column named Column1 at ordinal 0, which is why
				// each setter and SetDBNull call writes field 0.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Bit));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetBoolean(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(byte? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.TinyInt));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetByte(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(byte[] value)
			{
				// -1 declares varbinary(max). SetBytes copies value.Length bytes from array offset
				// 0 into field offset 0, so the whole array becomes the value.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.VarBinary, -1));
				if (value == null)
					retVal.SetDBNull(0);
				else
					retVal.SetBytes(0, 0, value, 0, value.Length);
				return retVal;
			}

			public static SqlDataRecord OneColumn(char? value)
			{
				// A length of 1 fits the single character that ToString produces from the char.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.NChar, 1));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetString(0, value.Value.ToString());
				return retVal;
			}

			public static SqlDataRecord OneColumn(char[] value)
			{
				// The column is nvarchar(max), and SetChars copies all value.Length characters
				// starting at offset 0 of both the array and the field.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.NVarChar, -1));
				if (value == null)
					retVal.SetDBNull(0);
				else
					retVal.SetChars(0, 0, value, 0, value.Length);
				return retVal;
			}

			public static SqlDataRecord OneColumn(DateTime? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.DateTime));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetDateTime(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(DateTimeOffset? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.DateTimeOffset));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetDateTimeOffset(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(decimal? value, byte precision = 20, byte scale = 8)
			{
				// Precision and scale come from the caller and default to 20 and 8. The extension
				// methods above never pass them, so their decimal rows always use the defaults.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Decimal, precision, scale));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetDecimal(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(double? value)
			{
				// SqlDbType.Float is the 8-byte floating type that matches double; the 4-byte Real
				// is used for float below.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Float));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetDouble(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(float? value)
			{
				// Real holds the 4-byte float value without widening it to double.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Real));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetFloat(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(Guid? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.UniqueIdentifier));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetGuid(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(short? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.SmallInt));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetInt16(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(int? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Int));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetInt32(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(long? value)
			{
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.BigInt));
				if (!value.HasValue)
					retVal.SetDBNull(0);
				else
					retVal.SetInt64(0, value.Value);
				return retVal;
			}

			public static SqlDataRecord OneColumn(string value, int maxLength = -1)
			{
				// maxLength goes straight into the metadata. The default of -1 means
				// nvarchar(max), while a positive value caps the column at that many characters.
				var retVal = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.NVarChar, maxLength));
				if (value == null)
					retVal.SetDBNull(0);
				else
					retVal.SetString(0, value);
				return retVal;
			}

			/// <summary>
			/// Builds one row with as many columns as metaData describes. Values are assigned by
			/// position, so values[0] goes to the column described by metaData[0], and each value
			/// must suit its column's type.
			/// </summary>
			public static SqlDataRecord ManyColumns(object[] values, params SqlMetaData[] metaData)
			{
				var retVal = new SqlDataRecord(metaData);
				retVal.SetValues(values);
				return retVal;
			}
		}
	}
}
