using System.Data.Common;
using System.Diagnostics;

namespace Tornenix.Extensions {
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.Text;

    /// <summary>   Database data reader extensions. </summary>
    [DebuggerStepThrough]
    public static class DbDataReader_Extensions {
        /// <summary>
        ///     An SqlDataReader extension method that gets typed by column name.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The column's value as a string.</returns>
        public static string GetString(this DbDataReader dr, string colName) {
            return dr.GetString(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method which gets Sql uniqueidentifier's value as a Guid.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   Sql uniqueidentifier's value.</returns>
        public static Guid GetGuid(this DbDataReader dr, string colName) {
            return dr.GetGuid(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets Sql tynyint's value.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   Sql tynyint's value.</returns>
        public static byte GetByte(this DbDataReader dr, string colName) {
            return dr.GetByte(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the int 16.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The int 16.</returns>
        public static short GetInt16(this DbDataReader dr, string colName) {
            return dr.GetInt16(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the int 32.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The int 32.</returns>
        public static int GetInt32(this DbDataReader dr, string colName) {
            return dr.GetInt32(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the int 64.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The int 64.</returns>
        public static long GetInt64(this DbDataReader dr, string colName) {
            return dr.GetInt64(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the decimal.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The decimal.</returns>
        public static decimal GetDecimal(this DbDataReader dr, string colName) {
            return dr.GetDecimal(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the float.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The float.</returns>
        public static float GetSingle(this DbDataReader dr, string colName) {
            // DbDataReader names the single-precision getter GetFloat, so this method is named
            // GetSingle to follow the CLR type name.
            return dr.GetFloat(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the double.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The double.</returns>
        public static double GetDouble(this DbDataReader dr, string colName) {
            return dr.GetDouble(dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets the date time.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The date time.</returns>
        public static DateTime GetDateTime(this DbDataReader dr, string colName) {
            return dr.GetDateTime(dr.GetOrdinal(colName));
        }

        // Nullable reader methods.
        #region Nullable reader methods

        /// <summary>
        ///     An SqlDataReader extension method which can return Nullable.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable unique identifier.</returns>
        public static Guid? GetNullableGuid(this DbDataReader dr, string colName) {
            // A missing column name throws IndexOutOfRangeException from GetOrdinal; only a
            // present but NULL value maps to null.
            return GetNullableGuid(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable tinyint.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable byte.</returns>
        public static byte? GetNullableByte(this DbDataReader dr, string colName) {
            return GetNullableByte(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable int 16.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable int 16.</returns>
        public static short? GetNullableInt16(this DbDataReader dr, string colName) {
            return GetNullableInt16(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable int 32.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable int 32.</returns>
        public static int? GetNullableInt32(this DbDataReader dr, string colName) {
            return GetNullableInt32(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable int 64.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable int 64.</returns>
        public static long? GetNullableInt64(this DbDataReader dr, string colName) {
            return GetNullableInt64(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable decimal.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable decimal.</returns>
        public static decimal? GetNullableDecimal(this DbDataReader dr, string colName) {
            return GetNullableDecimal(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable float.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable float.</returns>
        public static float? GetNullableSingle(this DbDataReader dr, string colName) {
            return GetNullableSingle(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable double.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable double.</returns>
        public static double? GetNullableDouble(this DbDataReader dr, string colName) {
            return GetNullableDouble(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        ///     An SqlDataReader extension method that gets a nullable date time.
        /// </summary>
        /// ### <param name="dr">  DbDataReader.</param>
        ///
        /// <param name="dr">       The DataReader to act on.</param>
        /// <param name="colName">  Name of the column.</param>
        ///
        /// <returns>   The nullable date time.</returns>
        public static DateTime? GetNullableDateTime(this DbDataReader dr, string colName) {
            return GetNullableDateTime(dr, dr.GetOrdinal(colName));
        }

        public static Guid? GetNullableGuid(this DbDataReader dr, int i) {
            // IsDBNull is checked first because the typed getters throw on NULL. Each typed getter
            // still requires the stored type to match exactly.
            return !dr.IsDBNull(i) ? dr.GetGuid(i) : (Guid?)null;
        }

        public static byte? GetNullableByte(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetByte(i) : (byte?)null;
        }

        public static short? GetNullableInt16(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetInt16(i) : (short?)null;
        }

        public static int? GetNullableInt32(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetInt32(i) : (int?)null;
        }

        public static long? GetNullableInt64(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetInt64(i) : (long?)null;
        }

        public static decimal? GetNullableDecimal(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetDecimal(i) : (decimal?)null;
        }

        public static float? GetNullableSingle(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetFloat(i) : (float?)null;
        }

        public static double? GetNullableDouble(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetDouble(i) : (double?)null;
        }

        public static DateTime? GetNullableDateTime(this DbDataReader dr, int i) {
            return !dr.IsDBNull(i) ? dr.GetDateTime(i) : (DateTime?)null;
        }
        #endregion
    }
}
