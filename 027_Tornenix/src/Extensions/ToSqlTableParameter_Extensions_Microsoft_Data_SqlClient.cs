/*
 * Builds SqlParameter objects that pass table-valued parameters to SQL Server from a DataTable, a
 * SqlDataReader, a sequence of SqlDataRecord or a sequence of scalar values. Each returned
 * parameter is typed Structured and names the user-defined table type given by the caller, so the
 * data must fit that type's columns. Scalar sequences, plain or nullable, are projected element by
 * element through SqlDataRecordFactory.OneColumn into single-column records. Those records are
 * then handed to the SqlDataRecord overload, which gathers them into a list. The nested factory
 * builds each record with its own SqlMetaData and writes either the value or DBNull into column 0.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Data.SqlClient.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Tornenix.Extensions
{
   /// <summary>
   /// Every ToSqlTableParameter2 overload only builds the parameter; nothing touches a database
   /// until the caller adds the result to a command and executes it.
   /// </summary>
   public static class ToSqlTableParameter_Extensions_Microsoft_Data_SqlClient
   {
      #region DataTable, FileReader and IDataReader

      /* ------------------------------------------------------------------------------------------------

        CREATE TYPE [dbo].[tvp_customer] AS TABLE (
           [id]        BIGINT
          ,[name]      NVARCHAR (100)
          ,[surname]   NVARCHAR (100)
          ,[age]       INT
       )

        // --------------------

        CREATE TYPE [dbo].[tvp_book] AS TABLE (
           [id]          BIGINT
          ,[title]       NVARCHAR(50)
          ,[author]      NVARCHAR (100)
          ,[price]       MONEY
       )

        ------------------------------------------------------------------------------------------------ */

      public static SqlParameter ToSqlTableParameter2(this DataTable values, string parameterName, string tableTypeName)
      {
         // The DataTable becomes the parameter value as it stands. Setting SqlDbType to Structured
         // together with TypeName is what makes the provider send it as a table of the named type,
         // for example dbo.tvp_customer for rows of id, name, surname and age.
         return new SqlParameter(parameterName, values)
         {
            SqlDbType = SqlDbType.Structured,
            TypeName = tableTypeName
         };
      }

      public static SqlParameter ToSqlTableParameter2(this SqlDataReader values, string parameterName, string tableTypeName)
      {
         // The reader is stored as the value and is read only when the command executes, so it has
         // to stay open until then, and that execution consumes its rows.
         return new SqlParameter(parameterName, values)
         {
            SqlDbType = SqlDbType.Structured,
            TypeName = tableTypeName
         };
      }

      /// <summary>
      /// An empty sequence is sent as null, since the provider rejects a structured parameter with
      /// no rows; null arrives as an empty table.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<SqlDataRecord> values, string parameterName, string tableTypeName)
      {
         // For a null sequence, values?.ToList() is null, so the pattern fails and null is passed.
         // Otherwise the pattern { Count: > 0 } binds the list to records only when it has at
         // least one element, so three records give a List of three and zero records give null.
         return new SqlParameter(parameterName, values?.ToList() is { Count: > 0 } records ? records : null)
         {
            // The type settings are applied even when the value is null, so the parameter still
            // declares the named table type.
            SqlDbType = SqlDbType.Structured,
            TypeName = tableTypeName
         };
      }

      #endregion


      #region IEnumerable<T> of Value Type

      /*
 
         CREATE TYPE [dbo].[tvp_bit]        AS TABLE ([Column1]       BIT )
         CREATE TYPE [dbo].[tvp_tinyint]    AS TABLE ([Column1]    TINYINT )
         CREATE TYPE [dbo].[tvp_smallint]   AS TABLE ([Column1]   SMALLINT )
         CREATE TYPE [dbo].[tvp_int]        AS TABLE ([Column1]        INT )
         CREATE TYPE [dbo].[tvp_bigint]     AS TABLE ([Column1]     BIGINT )
         CREATE TYPE [dbo].[tvp_char]       AS TABLE ([Column1]       CHAR )
         CREATE TYPE [dbo].[tvp_datetime]   AS TABLE ([Column1]   DATETIME )
         CREATE TYPE [dbo].[tvp_datetimeos] AS TABLE ([Column1] DATETIMEOFFSET )
         CREATE TYPE [dbo].[tvp_decimal]    AS TABLE ([Column1]    DECIMAL(20, 8))
         CREATE TYPE [dbo].[tvp_real]       AS TABLE ([Column1]       REAL )
         CREATE TYPE [dbo].[tvp_float]      AS TABLE ([Column1]      FLOAT )
         CREATE TYPE [dbo].[tvp_string]     AS TABLE ([Column1] NVARCHAR(4000))
         CREATE TYPE [dbo].[tvp_guid]       AS TABLE ([Column1] UNIQUEIDENTIFIER)
      */

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<bool> values, string parameterName, string tableTypeName)
      {
         // The records are built once, when the overload above lists them into the parameter.
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      /// <summary>
      /// In the value-type overloads of this region, each element converts implicitly to the
      /// matching nullable type, so the nullable OneColumn is chosen and its DBNull branch is never
      /// taken. A null sequence makes Select throw ArgumentNullException before any parameter is
      /// built.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<byte> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<short> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<int> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<long> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      /// <summary>
      /// A char element resolves to OneColumn(char?) rather than the int? or long? overloads,
      /// because char? converts implicitly to those types and not the reverse, which makes it the
      /// better match.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<char> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      /// <summary>
      /// The values go into a DATETIME column, the type of tvp_datetime, which has less precision
      /// and a narrower date range than .NET DateTime.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<DateTime> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<DateTimeOffset> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      /// <summary>
      /// This uses the factory defaults of precision 20 and scale 8, matching DECIMAL(20, 8) of
      /// tvp_decimal: at most 12 digits before the point and 8 after it.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<decimal> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      /// <summary>
      /// Float elements go to OneColumn(float?) and therefore to REAL, not to the double? overload.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<float> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<double> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<string> values, string parameterName, string tableTypeName)
      {
         // String elements can be null and are then written as DBNull. The column is declared with
         // the factory's default maxLength of -1, which SqlMetaData treats as NVARCHAR(MAX).
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<Guid> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      #endregion

      #region IEnumerable<T?> of Value Type

      /// <summary>
      /// Nullable elements reach OneColumn unchanged, so a null element becomes a row whose single
      /// column is DBNull; {1, null, 3} gives three rows with the middle one NULL.
      /// </summary>
      public static SqlParameter ToSqlTableParameter2(this IEnumerable<bool?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<byte?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<short?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<int?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<long?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<char?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<DateTime?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<DateTimeOffset?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<decimal?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<float?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<double?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      public static SqlParameter ToSqlTableParameter2(this IEnumerable<Guid?> values, string parameterName, string tableTypeName)
      {
         return ToSqlTableParameter2(values.Select(e => SqlDataRecordFactory.OneColumn(e)), parameterName, tableTypeName);
      }

      #endregion


      /// <summary>
      /// Each call makes a new SqlDataRecord with its own SqlMetaData, so records share no state.
      /// Every OneColumn record has exactly one column, named Column1, at ordinal 0.
      /// </summary>
      internal static class SqlDataRecordFactory
      {
         #region Value Type

         public static SqlDataRecord OneColumn(bool? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Bit));

            // The HasValue check chooses between SetDBNull and the typed setter. Each OneColumn
            // method pairs its SqlDbType with the setter of the same type, here Bit with
            // SetBoolean.
            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetBoolean(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(byte? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.TinyInt));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetByte(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(byte[] value)
         {
            // Binary is declared here without a length. SetBytes copies value.Length bytes,
            // starting at offset 0 of both the field and the array, and a null array is written as
            // DBNull.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Binary));

            if (value == null)
               result.SetDBNull(ordinal: 0);
            else
               result.SetBytes(ordinal: 0, fieldOffset: 0, buffer: value, bufferOffset: 0, length: value.Length);

            return result;
         }

         /// <summary>
         /// SqlDbType.Char with a length of 1 gives one character per row, matching the CHAR column of
         /// tvp_char.
         /// </summary>
         public static SqlDataRecord OneColumn(char? value)
         {
            // The single character is written as a one-character string through SetString, so 'A'
            // becomes "A".
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Char, 1));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetString(ordinal: 0, value: value.Value.ToString());

            return result;
         }

         public static SqlDataRecord OneColumn(char[] value)
         {
            // A char array becomes one NVARCHAR(MAX) value, not one row per character: SetChars
            // copies all value.Length characters from offset 0, so {'a','b'} is written as "ab".
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.NVarChar, -1));

            if (value == null)
               result.SetDBNull(ordinal: 0);
            else
               result.SetChars(ordinal: 0, fieldOffset: 0, buffer: value, bufferOffset: 0, length: value.Length);

            return result;
         }

         public static SqlDataRecord OneColumn(DateTime? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.DateTime));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetDateTime(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(DateTimeOffset? value)
         {
            // DATETIMEOFFSET keeps the offset with the value, so 10:00 +02:00 is stored with its
            // offset rather than converted.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.DateTimeOffset));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetDateTimeOffset(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(decimal? value, byte precision = 20, byte scale = 8)
         {
            // Precision and scale are fixed in the metadata before the value is set. With the
            // defaults the column holds 20 digits, 8 of them after the point, so
            // 123456789012.12345678 is the widest shape that fits.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Decimal, precision, scale));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetDecimal(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(double? value)
         {
            // SQL FLOAT is the 8-byte type that corresponds to double, so SqlDbType.Float pairs
            // with SetDouble.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Float));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetDouble(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(float? value)
         {
            // SQL REAL is the 4-byte type that corresponds to float, hence SqlDbType.Real with
            // SetFloat.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Real));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetFloat(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(Guid? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.UniqueIdentifier));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetGuid(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(short? value)
         {
            // SmallInt here, Int and BigInt in the next two methods take 16-, 32- and 64-bit
            // integers, each written by the setter of the same width.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.SmallInt));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetInt16(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(int? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.Int));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetInt32(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(long? value)
         {
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.BigInt));

            if (!value.HasValue)
               result.SetDBNull(ordinal: 0);
            else
               result.SetInt64(ordinal: 0, value: value.Value);

            return result;
         }

         public static SqlDataRecord OneColumn(string value, int maxLength = -1)
         {
            // A maxLength of -1 declares NVARCHAR(MAX), while a positive value such as 4000
            // declares NVARCHAR(4000); only a null string is written as DBNull.
            var result = new SqlDataRecord(new SqlMetaData("Column1", SqlDbType.NVarChar, maxLength));

            if (value == null)
               result.SetDBNull(ordinal: 0);
            else
               result.SetString(ordinal: 0, value: value);

            return result;
         }

         /// <summary>
         /// Builds a record with one column per metaData entry. SetValues assigns the values by
         /// position, so values[0] goes to metaData[0], and the count it returns is not used.
         /// </summary>
         public static SqlDataRecord ManyColumns(object[] values, params SqlMetaData[] metaData)
         {
            var result = new SqlDataRecord(metaData);
            result.SetValues(values);
            return result;
         }

         #endregion

      }
   }
}
