/*
 * Builds SqlParameter objects from .NET values through extension methods, and every public method
 * funnels into the private parameterFactory overloads. The base factory creates the parameter from
 * the name and value, passes it through FixNCharProblem, swaps a null value for DBNull.Value and
 * sets the direction. The sized overload also sets Size, and the precision overload sets Precision
 * and Scale. Strings and byte arrays take their size from the value's length, decimals get
 * precision 18 with a scale from GetScale unless given, and enums are first converted to their
 * underlying integer type. The parameter name defaults to null and the direction to Input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Tornenix.Extensions;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{

    /// <summary>
    /// Holds no mutable state; each call creates and returns a new SqlParameter.
    /// </summary>
    public static class ToSqlParameter_Extensions
    {
        /// <summary>
        /// Matches a dotted sequence of identifiers such as dbo.Orders.@Id. Each part starts with a
        /// letter or underscore followed by letters, digits or underscores, and only the final part
        /// may instead start with @. That final part is captured in the group lastId, and the
        /// pattern is anchored, so spaces or brackets make the match fail.
        /// </summary>
        private static readonly Regex rexValidSqlIdentifierSequence = new Regex("^(([a-zA-Z_][a-zA-Z0-9_]*)\\.)*(?<lastId>[@a-zA-Z_][a-zA-Z0-9_]*)$", RegexOptions.Compiled);

        /// <summary>
        /// The SqlParameter constructor used here infers the database type from the runtime type of
        /// value. A null value is replaced by DBNull.Value because SqlClient treats a parameter
        /// whose Value is null as not supplied rather than as SQL NULL. The direction is applied
        /// last and defaults to Input.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, ParameterDirection pd = ParameterDirection.Input)
        {
            SqlParameter sp = new SqlParameter(parameterName, value).FixNCharProblem();
            if (value == null)
                sp.Value = System.DBNull.Value;
            else
                sp = sp.FixNCharProblem();
            sp.Direction = pd;
            return sp;
        }

        /// <summary>
        /// Sizes above 4000 become -1, the SqlClient marker for a MAX-length type: 300 stays 300,
        /// 5000 becomes -1, and 0 or -1 pass through unchanged.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, int size, ParameterDirection pd = ParameterDirection.Input)
        {
            SqlParameter sp = parameterFactory(parameterName, value, pd);
            sp.Size = size <= 4000 ? size : -1;
            return sp;
        }

        /// <summary>
        /// Precision and Scale are set after the base factory builds the parameter, so they are
        /// fixed explicitly rather than left to SqlClient.
        /// </summary>
        private static SqlParameter parameterFactory(string parameterName, object value, byte precision, byte scale, ParameterDirection pd = ParameterDirection.Input)
        {
            SqlParameter sp = parameterFactory(parameterName, value, pd);
            sp.Precision = precision;
            sp.Scale = scale;
            return sp;
        }

        /// <summary>
        /// Accepts any object and hands it to the base factory, so the database type follows the
        /// value's runtime type, and null yields a DBNull parameter.
        /// </summary>
        public static SqlParameter ObjectToSqlParameter(this object value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this bool value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        /// <summary>
        /// Boxing a nullable that has no value gives null, which the factory turns into
        /// DBNull.Value; the other nullable overloads below rely on the same behaviour.
        /// </summary>
        public static SqlParameter ToSqlParameter(this bool? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this byte value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this byte? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this short value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this short? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this int value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this int? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this long value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this long? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        /// <summary>
        /// Precision is fixed at 18, and the scale is whatever GetScale returns for this value.
        /// </summary>
        public static SqlParameter ToSqlParameter(this decimal value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, precision: 18, scale: value.GetScale(), pd: pd);
        }


        /// <summary>
        /// The explicit precision and scale replace the defaults used by the overload above.
        /// </summary>
        public static SqlParameter ToSqlParameter(this decimal value, byte precision, byte scale, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, precision: precision, scale: scale, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this decimal? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            // A missing value still needs a scale, so 0 is used, and the value itself becomes
            // DBNull.
            return parameterFactory(parameterName, value: value, precision: 18, scale: value.HasValue ? value.Value.GetScale() : (byte)0, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this decimal? value, byte precision, byte scale, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, precision: precision, scale: scale, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this double value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }


        public static SqlParameter ToSqlParameter(this double? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this float value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this float? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        /// <summary>
        /// For Input the size is the string length, or 0 for null or empty. For any other direction
        /// it is -1, so no fixed length applies to the returned value. Example: "abc" as Input
        /// gives 3, while a 5000-character string gives 5000, which the factory turns into -1.
        /// </summary>
        public static SqlParameter ToSqlParameter(this string value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            var size = pd == ParameterDirection.Input ? (value == null || value.Length == 0 ? 0 : value.Length) : -1;
            return parameterFactory(parameterName, value: value, size: size, pd: pd);
        }

        /// <summary>
        /// The requested size is raised to the string length when the string is longer: size 10
        /// with a 25-character value gives 25, size 50 with the same value stays 50, and null
        /// counts as length 0.
        /// </summary>
        public static SqlParameter ToSqlParameter(this string value, int size, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            size = Math.Max(size, (value != null ? value.Length : 0));
            return parameterFactory(parameterName, value: value, size: size, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this DateTime value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this DateTime? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this DateTimeOffset value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this DateTimeOffset? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        /// <summary>
        /// Uses the same sizing rule as strings, based on the array length in bytes.
        /// </summary>
        public static SqlParameter ToSqlParameter(this byte[] value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            var size = pd == ParameterDirection.Input ? (value == null || value.Length == 0 ? 0 : value.Length) : -1;
            return parameterFactory(parameterName, value: value, size: size, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this Guid value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        public static SqlParameter ToSqlParameter(this Guid? value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            return parameterFactory(parameterName, value: value, pd: pd);
        }

        /// <summary>
        /// The enum is converted to its underlying integer type before the parameter is created, so
        /// the database type follows that type rather than the enum. Only byte, short and int
        /// underlying types are handled; any other, such as long or uint, throws ArgumentException
        /// naming value.
        /// </summary>
        public static SqlParameter ToSqlParameter(this System.Enum value, string parameterName = null, ParameterDirection pd = ParameterDirection.Input)
        {
            System.Type baseEnumType = Enum.GetUnderlyingType(value.GetType());

            if (baseEnumType == typeof(byte))
                return parameterFactory(parameterName, value: Convert.ToByte(value), pd: pd);
            else if (baseEnumType == typeof(short))
                return parameterFactory(parameterName, value: Convert.ToInt16(value), pd: pd);
            else if (baseEnumType == typeof(int))
                return parameterFactory(parameterName, value: Convert.ToInt32(value), pd: pd);
            else
                throw new ArgumentException("Tipo base per enum non supportato.", "value");
        }


        /// <summary>
        /// Overload resolution prefers the typed overloads above when the static type matches one
        /// of them. This overload is chosen for other static types and always uses Input.
        /// </summary>
        public static SqlParameter ToSqlParameter(this object value, string parameterName)
        {
            return parameterFactory(parameterName, value, pd: ParameterDirection.Input);
        }

        /// <summary>
        /// Same as the overload above, but with a caller-chosen direction.
        /// </summary>
        public static SqlParameter ToSqlParameter(this object value, string parameterName, ParameterDirection pd)
        {
            return parameterFactory(parameterName, value, pd: pd);
        }
    }
}
