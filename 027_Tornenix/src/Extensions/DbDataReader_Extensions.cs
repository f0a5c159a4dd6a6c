/*
 * Reads typed values from a DbDataReader by column name, plus nullable variants that return null
 * for database nulls. Each name-based method resolves the name with GetOrdinal and then calls the
 * getter that takes an ordinal, so the name is looked up again on every call. The nullable
 * name-based methods pass their ordinal to the int overloads at the end of the class, so the
 * DBNull check is written once for both ways of addressing a column.
 */
using System;
using System.Data.Common;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Estensioni di <see cref="DbDataReader"/>
    /// </summary>
    public static class DbDataReader_Extensions
    {
        /// <summary>
        /// An unknown name makes GetOrdinal throw before any value is read; the non-nullable
        /// methods check no DBNull, so a null field is left to the reader's typed getter.
        /// </summary>
        public static string GetString(this DbDataReader dr, string colName)
        {
            return dr.GetString(dr.GetOrdinal(colName));
        }

        public static Guid GetGuid(this DbDataReader dr, string colName)
        {
            return dr.GetGuid(dr.GetOrdinal(colName));
        }

        public static byte GetByte(this DbDataReader dr, string colName)
        {
            return dr.GetByte(dr.GetOrdinal(colName));
        }

        public static short GetInt16(this DbDataReader dr, string colName)
        {
            return dr.GetInt16(dr.GetOrdinal(colName));
        }

        public static int GetInt32(this DbDataReader dr, string colName)
        {
            return dr.GetInt32(dr.GetOrdinal(colName));
        }

        public static long GetInt64(this DbDataReader dr, string colName)
        {
            return dr.GetInt64(dr.GetOrdinal(colName));
        }

        public static decimal GetDecimal(this DbDataReader dr, string colName)
        {
            return dr.GetDecimal(dr.GetOrdinal(colName));
        }

        /// <summary>
        /// The float getter of DbDataReader is named GetFloat, so this Single-named method and
        /// GetNullableSingle both call GetFloat.
        /// </summary>
        public static float GetSingle(this DbDataReader dr, string colName)
        {
            return dr.GetFloat(dr.GetOrdinal(colName));
        }

        public static double GetDouble(this DbDataReader dr, string colName)
        {
            return dr.GetDouble(dr.GetOrdinal(colName));
        }

        public static DateTime GetDateTime(this DbDataReader dr, string colName)
        {
            return dr.GetDateTime(dr.GetOrdinal(colName));
        }

        public static Guid? GetNullableGuid(this DbDataReader dr, string colName)
        {
            // Resolves the ordinal once and passes it to the int overload below, which does the
            // null check.
            return dr.GetNullableGuid(dr.GetOrdinal(colName));
        }

        public static byte? GetNullableByte(this DbDataReader dr, string colName)
        {
            return dr.GetNullableByte(dr.GetOrdinal(colName));
        }

        public static short? GetNullableInt16(this DbDataReader dr, string colName)
        {
            return dr.GetNullableInt16(dr.GetOrdinal(colName));
        }

        public static int? GetNullableInt32(this DbDataReader dr, string colName)
        {
            return dr.GetNullableInt32(dr.GetOrdinal(colName));
        }

        public static long? GetNullableInt64(this DbDataReader dr, string colName)
        {
            return dr.GetNullableInt64(dr.GetOrdinal(colName));
        }

        public static decimal? GetNullableDecimal(this DbDataReader dr, string colName)
        {
            return dr.GetNullableDecimal(dr.GetOrdinal(colName));
        }

        public static float? GetNullableSingle(this DbDataReader dr, string colName)
        {
            return dr.GetNullableSingle(dr.GetOrdinal(colName));
        }

        public static double? GetNullableDouble(this DbDataReader dr, string colName)
        {
            return dr.GetNullableDouble(dr.GetOrdinal(colName));
        }

        public static DateTime? GetNullableDateTime(this DbDataReader dr, string colName)
        {
            return dr.GetNullableDateTime(dr.GetOrdinal(colName));
        }



        public static Guid? GetNullableGuid(this DbDataReader dr, int i)
        {
            // IsDBNull runs first so the typed getter is reached only for a non-null field; the
            // cast gives the conditional one nullable type to match its null branch.
            return dr.IsDBNull(i) ? null : (Guid?)dr.GetGuid(i);
        }

        public static byte? GetNullableByte(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (byte?)dr.GetByte(i);
        }

        public static short? GetNullableInt16(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (short?)dr.GetInt16(i);
        }

        public static int? GetNullableInt32(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (int?)dr.GetInt32(i);
        }

        public static long? GetNullableInt64(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (long?)dr.GetInt64(i);
        }

        public static decimal? GetNullableDecimal(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (decimal?)dr.GetDecimal(i);
        }

        public static float? GetNullableSingle(this DbDataReader dr, int i)
        {
            // Same pattern with GetFloat: a stored 1.5 comes back as 1.5f and a database null as
            // null.
            return dr.IsDBNull(i) ? null : (float?)dr.GetFloat(i);
        }

        public static double? GetNullableDouble(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (double?)dr.GetDouble(i);
        }

        public static DateTime? GetNullableDateTime(this DbDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : (DateTime?)dr.GetDateTime(i);
        }
    }
}
