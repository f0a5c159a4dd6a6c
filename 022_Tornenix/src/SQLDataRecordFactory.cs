/*
 * Builds single-row SqlDataRecord objects with no shared state, so each call returns a new record.
 * Each OneColumn overload declares one column named "Column1" whose SQL type follows the
 * argument's CLR type, writes DBNull when the argument is null, and otherwise stores the value at
 * ordinal 0. ManyColumns lets the caller supply the column list and the values.
 */
using System;
using System.Data;
using System.Web;
using Microsoft.SqlServer.Server;

namespace Tornenix
{
    /// <summary>
    ///  Creates the most common SqlDataRecords used.  Factory was created to simply create these records and eliminate the need of writing them over and over again
    /// </summary>
    public static class SqlDataRecordFactory
    {
        #region single value

        /// <summary>
        /// A null bool gives a Bit column holding DBNull rather than throwing.
        /// </summary>
        public static SqlDataRecord OneColumn(bool? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Bit) });

            // The early return matters because the next line reads value.Value, which would throw
            // on a null nullable.
            if (value == null) { r.SetDBNull(0); return r; }

            r.SetBoolean(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(byte? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.TinyInt) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetByte(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(byte[] value)
        {
            // A length of -1 declares varbinary(max), so there is no size cap on the bytes.
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.VarBinary, -1) });

            if (value == null) { r.SetDBNull(0); return r; }

            // Copies value.Length bytes from array offset 0 into field offset 0. An empty array
            // gives an empty binary value, not DBNull.
            r.SetBytes(0, 0, value, 0, value.Length);

            return r;
        }
        public static SqlDataRecord OneColumn(char? value)
        {
            // The column is char(1), and ToString turns the single character into a one-character
            // string for SetString.
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Char, 1) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetString(0, value.Value.ToString());

            return r;
        }
        public static SqlDataRecord OneColumn(char[] value)
        {
            // A char array becomes nvarchar(max) rather than char, and SetChars copies the whole
            // array starting at offset 0.
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", System.Data.SqlDbType.NVarChar, -1) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetChars(0, 0, value, 0, value.Length);

            return r;
        }
        public static SqlDataRecord OneColumn(DateTime? value)
        {
            // SQL DateTime has a narrower range than .NET DateTime, so very early dates such as
            // DateTime.MinValue may be rejected when the value is set.
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", System.Data.SqlDbType.DateTime) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetDateTime(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(DateTimeOffset? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.DateTimeOffset) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetDateTimeOffset(0, value.Value);

            return r;
        }
        /// <summary>
        /// The defaults give decimal(20,8): 12 integer digits and 8 fractional digits, so 1234.5 is
        /// declared as 1234.50000000.
        /// </summary>
        public static SqlDataRecord OneColumn(decimal? value, byte precision = 20, byte scale = 8)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Decimal, precision, scale) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetDecimal(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(double? value)
        {
            // A .NET double maps to SQL Float here, and a .NET float maps to SQL Real in the next
            // overload.
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Float) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetDouble(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(float? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Real) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetFloat(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(Guid? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.UniqueIdentifier) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetGuid(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(Int16? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.SmallInt) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetInt16(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(Int32? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.Int) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetInt32(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(Int64? value)
        {
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.BigInt) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetInt64(0, value.Value);

            return r;
        }
        public static SqlDataRecord OneColumn(string value, int maxLength = -1)
        {
            // With the default maxLength of -1 the column is nvarchar(max). A value such as 50
            // declares nvarchar(50).
            var r = new SqlDataRecord(new[] { new SqlMetaData("Column1", SqlDbType.NVarChar, maxLength) });

            if (value == null) { r.SetDBNull(0); return r; }

            r.SetString(0, value);

            return r;
        }


        #endregion

        /// <summary>
        /// The metaData array fixes the column count and types. Values are matched by position, so
        /// values[i] goes into column i.
        /// </summary>
        public static SqlDataRecord ManyColumns(object[] values, params SqlMetaData[] metaData)
        {
            var r = new SqlDataRecord(metaData);

            r.SetValues(values);

            return r;
        }
    }
}
