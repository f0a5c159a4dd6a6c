/*
 * Extension methods on SqlParameter that read a parameter's SqlValue back as a CLR or SqlTypes
 * value, plus a step that switches Unicode string types to their single-byte forms for short ASCII
 * strings. Each reader comes as a short overload that supplies a default fallback and a full
 * overload that does the work. The full overload returns the caller's fallback when SqlValue is
 * null (and in many branches when it holds a SqlTypes null), accepts a fixed set of same-size,
 * narrower or boolean source types, and throws ArgumentException for any other type. The integer
 * readers only widen, so a wider stored value is rejected even when it would fit. FixNCharProblem
 * changes the parameter in place and returns it for chaining.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Tornenix.Extensions;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    /// <summary>
    /// Stateless: every method reads or adjusts only the parameter it is given.
    /// </summary>
    public static class SqlParameter_Extensions
    {
        /// <summary>
        ///   Aggiusta i parametri "NVarChar" di un SqlParameter per le stringhe ASCII
        ///   il fix per gli NVarChar rientra nel thread "Il peccato originale della piattaforma .NET/SqlClient"
        /// </summary>
        public static SqlParameter FixNCharProblem(this SqlParameter sqlParameter)
        {
            // The pattern match skips null, DBNull and non-string values, so those parameters keep
            // their type. IsASCII compares the UTF-8 byte count with the character count: "abc"
            // gives 3 bytes for 3 chars and passes, while "è" gives 2 bytes for 1 char and fails.
            // Strings of 250 or more characters also keep their Unicode type.
            if (sqlParameter.Value is string simpleText && simpleText.Length < 250 && simpleText.IsASCII())
            {
                // Only the three Unicode types are mapped; any other SqlDbType, including one
                // already set to Char or VarChar, is left as it is.
                if (sqlParameter.SqlDbType == SqlDbType.NChar)
                {
                    sqlParameter.SqlDbType = SqlDbType.Char;
                }
                else if (sqlParameter.SqlDbType == SqlDbType.NVarChar)
                {
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                }
                else if (sqlParameter.SqlDbType == SqlDbType.NText)
                {
                    sqlParameter.SqlDbType = SqlDbType.Text;
                }
            }

            // The same instance comes back after being changed in place, so the call can be
            // chained after Add or AddWithValue.
            return sqlParameter;
        }

        /// <summary>
        /// Lets code that holds a provider-neutral DbParameter apply the same rewrite: parameters
        /// of any other provider come back untouched, and SqlParameter ones go through the overload
        /// above.
        /// </summary>
        internal static DbParameter FixNCharProblem(this DbParameter dbParameter)
        {
            if (!(dbParameter is SqlParameter sqlParameter))
            {
                return dbParameter;
            }

            return sqlParameter.FixNCharProblem();
        }

        // GetSqlString
        //-----------------------------------------------------------------------

        public static SqlString GetSqlString(this SqlParameter p)
        {
            // The parameterless SqlString is SqlString.Null, so a missing value comes back as a
            // SQL null rather than a CLR null.
            return p.GetSqlString(new SqlString());
        }

        public static SqlString GetSqlString(this SqlParameter p, string valueForNull)
        {
            return p.GetSqlString(new SqlString(valueForNull));
        }

        /// <summary>
        /// A stored SqlString is returned as is, even one that is itself SQL null; only a null
        /// SqlValue yields valueForNull. Any other SQL type, such as SqlInt32, throws rather than
        /// being turned into text.
        /// </summary>
        public static SqlString GetSqlString(this SqlParameter p, SqlString valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                if (p.SqlValue is SqlString)
                {
                    return (SqlString)p.SqlValue;
                }
                else
                {
                    throw new ArgumentException("Invalid base type for SqlParameter.GetSqlString().");
                }
            }
        }

        // GetString
        //-----------------------------------------------------------------------

        public static String GetString(this SqlParameter p)
        {
            return p.GetString(null);
        }

        public static String GetString(this SqlParameter p, String valueForNull)
        {
            // The default mode is TrimEnd, and the default fallback is a CLR null.
            return p.GetString(valueForNull, SqlStringAsStringMode.TrimEnd);
        }

        public static String GetString(this SqlParameter p, SqlStringAsStringMode mode)
        {
            return p.GetString(null, mode);
        }

        public static String GetString(this SqlParameter p, String valueForNull, SqlStringAsStringMode mode)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                if (p.SqlValue is SqlString)
                {
                    // valueForNull is handed to AsString as well as used for a null SqlValue, and
                    // the conversion to text follows the chosen mode.
                    return ((SqlString)p.SqlValue).AsString(valueForNull, mode);
                }
                else
                {
                    throw new ArgumentException("Invalid base type for SqlParameter.GetString().");
                }
            }
        }

        // GetSqlDateTime
        //-----------------------------------------------------------------------

        public static SqlDateTime GetSqlDateTime(this SqlParameter p)
        {
            // The parameterless SqlDateTime is SqlDateTime.Null.
            return p.GetSqlDateTime(new SqlDateTime());
        }

        public static SqlDateTime GetSqlDateTime(this SqlParameter p, DateTime valueForNull)
        {
            return p.GetSqlDateTime(new SqlDateTime(valueForNull));
        }

        /// <summary>
        /// As in GetSqlString, a SqlDateTime that is SQL null is returned unchanged; valueForNull
        /// only replaces a null SqlValue.
        /// </summary>
        public static SqlDateTime GetSqlDateTime(this SqlParameter p, SqlDateTime valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                if (p.SqlValue is SqlDateTime)
                {
                    return (SqlDateTime)p.SqlValue;
                }
                else
                {
                    throw new ArgumentException("Invalid base type for SqlParameter.GetSqlDateTime().");
                }
            }
        }

        // GetDateTime
        //-----------------------------------------------------------------------

        public static DateTime GetDateTime(this SqlParameter p)
        {
            // The parameterless DateTime is DateTime.MinValue, which is below the lowest value
            // SqlDateTime can hold, so it can't be mistaken for a stored date.
            return p.GetDateTime(new DateTime());
        }

        public static DateTime GetDateTime(this SqlParameter p, DateTime valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                if (p.SqlValue is SqlDateTime)
                {
                    SqlDateTime sdt = ((SqlDateTime)p.SqlValue);
                    // Unlike GetSqlDateTime, a SqlDateTime holding SQL null is turned into
                    // valueForNull, because reading Value on it would throw SqlNullValueException.
                    if (!sdt.IsNull)
                    {
                        return sdt.Value;
                    }
                    else
                    {
                        return valueForNull;
                    }
                }
                else
                {
                    throw new ArgumentException("Invalid base type for SqlParameter.GetSqlDateTime().");
                }
            }
        }

        // GetByte
        //-------------------------------------------------------------------------
        public static Byte GetByte(this SqlParameter p)
        {
            // The default fallback of the integer readers is 0, so a null and a stored 0 read the
            // same unless the caller passes a distinct fallback.
            return p.GetByte(0);
        }

        /// <summary>
        /// Accepted sources are Byte, Boolean, SqlByte and SqlBoolean; any wider integer throws,
        /// even when its value would fit in a byte.
        /// </summary>
        public static Byte GetByte(this SqlParameter p, Byte valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Byte)
            {
                return (Byte)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToByte();
            }
            else
            if (p.SqlValue is SqlByte)
            {
                SqlByte sqlByte = (SqlByte)p.SqlValue;
                // SqlTypes values are tested for IsNull before Value is read, since Value throws
                // on a SQL null; a SQL null yields valueForNull just as a null SqlValue does.
                if (!sqlByte.IsNull)
                {
                    return sqlByte.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToByte();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
            }
        }

        // GetInt16
        //-------------------------------------------------------------------------
        public static Int16 GetInt16(this SqlParameter p)
        {
            return p.GetInt16(0);
        }

        /// <summary>
        /// Accepts Byte and Int16 in both CLR and SqlTypes form, plus both boolean forms; a Byte
        /// widens implicitly, so a stored 200 returns 200. Int32 and wider types throw.
        /// </summary>
        public static Int16 GetInt16(this SqlParameter p, Int16 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Byte)
            {
                return (Byte)p.SqlValue;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt16();
            }
            else
            if (p.SqlValue is SqlByte)
            {
                SqlByte sqlByte = (SqlByte)p.SqlValue;
                if (!sqlByte.IsNull)
                {
                    return sqlByte.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = (SqlInt16)p.SqlValue;
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt16();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
            }
        }

        // GetInt32
        //-------------------------------------------------------------------------
        public static Int32 GetInt32(this SqlParameter p)
        {
            return p.GetInt32(0);
        }

        /// <summary>
        /// Adds Int32 and SqlInt32 to the accepted set. Each test matches one exact boxed type, so
        /// at most one branch applies and the order only affects speed.
        /// </summary>
        public static Int32 GetInt32(this SqlParameter p, Int32 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Byte)
            {
                return (Byte)p.SqlValue;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Int32)
            {
                return (Int32)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt32();
            }
            else
            if (p.SqlValue is SqlByte)
            {
                SqlByte sqlByte = (SqlByte)p.SqlValue;
                if (!sqlByte.IsNull)
                {
                    return sqlByte.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = (SqlInt16)p.SqlValue;
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 sqlInt32 = (SqlInt32)p.SqlValue;
                if (!sqlInt32.IsNull)
                {
                    return sqlInt32.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt32();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
            }
        }

        // GetInt64
        //-------------------------------------------------------------------------
        public static Int64 GetInt64(this SqlParameter p)
        {
            return p.GetInt64(0);
        }

        /// <summary>
        /// Widest integer reader: accepts every integer type from Byte to Int64 in both CLR and
        /// SqlTypes form, plus both boolean forms.
        /// </summary>
        public static Int64 GetInt64(this SqlParameter p, Int64 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Byte)
            {
                return (Byte)p.SqlValue;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Int32)
            {
                return (Int32)p.SqlValue;
            }
            else
            if (p.SqlValue is Int64)
            {
                return (Int64)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt64();
            }
            else
           if (p.SqlValue is SqlByte)
            {
                SqlByte sqlByte = (SqlByte)p.SqlValue;
                if (!sqlByte.IsNull)
                {
                    return sqlByte.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = (SqlInt16)p.SqlValue;
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 sqlInt32 = (SqlInt32)p.SqlValue;
                if (!sqlInt32.IsNull)
                {
                    return sqlInt32.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt64)
            {
                SqlInt64 sqlInt64 = (SqlInt64)p.SqlValue;
                if (!sqlInt64.IsNull)
                {
                    return sqlInt64.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt64();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }

        // GetSqlByte
        //-------------------------------------------------------------------------
        public static SqlByte GetSqlByte(this SqlParameter p)
        {
            // The parameterless SqlByte is SqlByte.Null, so the default fallback here is a SQL
            // null rather than 0.
            return p.GetSqlByte(new SqlByte());
        }

        /// <summary>
        /// Byte and Boolean results convert to SqlByte implicitly on return. A stored SqlByte is
        /// returned unchanged even when it is SQL null, while a null SqlBoolean is replaced by
        /// valueForNull.
        /// </summary>
        public static SqlByte GetSqlByte(this SqlParameter p, SqlByte valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Byte)
            {
                return (Byte)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToByte();
            }
            else
            if (p.SqlValue is SqlByte)
            {
                return (SqlByte)p.SqlValue;
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToByte();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt16().");
            }
        }

        // GetSqlInt16
        //-------------------------------------------------------------------------
        public static SqlInt16 GetSqlInt16(this SqlParameter p)
        {
            return p.GetSqlInt16(new SqlInt16());
        }

        /// <summary>
        /// Accepts Int16, Boolean and their SqlTypes forms only; unlike GetInt16, Byte and SqlByte
        /// are not in the chain and throw.
        /// </summary>
        public static SqlInt16 GetSqlInt16(this SqlParameter p, SqlInt16 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt16();
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                return (SqlInt16)p.SqlValue;
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt16();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt16().");
            }
        }

        // GetSqlInt32
        //-------------------------------------------------------------------------
        public static SqlInt32 GetSqlInt32(this SqlParameter p)
        {
            return p.GetSqlInt32(new SqlInt32());
        }

        /// <summary>
        /// Accepts 16- and 32-bit integers and booleans. A null SqlInt16 is replaced by
        /// valueForNull, while a SqlInt32 is returned as is, SQL null included. Byte sources throw.
        /// </summary>
        public static SqlInt32 GetSqlInt32(this SqlParameter p, SqlInt32 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Int32)
            {
                return (Int32)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt32();
            }
            else
           if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = (SqlInt16)p.SqlValue;
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                return (SqlInt32)p.SqlValue;
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt32();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
            }
        }

        // GetSqlInt64
        //-------------------------------------------------------------------------
        public static SqlInt64 GetSqlInt64(this SqlParameter p)
        {
            return p.GetSqlInt64(new SqlInt64());
        }

        /// <summary>
        /// Accepts 16-, 32- and 64-bit integers and booleans. Null SqlInt16 and SqlInt32 values
        /// become valueForNull, while a SqlInt64 is returned unchanged. Byte sources throw.
        /// </summary>
        public static SqlInt64 GetSqlInt64(this SqlParameter p, SqlInt64 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is Int16)
            {
                return (Int16)p.SqlValue;
            }
            else
            if (p.SqlValue is Int32)
            {
                return (Int32)p.SqlValue;
            }
            else
            if (p.SqlValue is Int64)
            {
                return (Int64)p.SqlValue;
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue).ToInt64();
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = (SqlInt16)p.SqlValue;
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 sqlInt32 = (SqlInt32)p.SqlValue;
                if (!sqlInt32.IsNull)
                {
                    return sqlInt32.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt64)
            {
                return (SqlInt64)p.SqlValue;
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value.ToInt64();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }

        // GetBoolean
        //------------------------------------------------------------------------------------

        public static Boolean GetBoolean(this SqlParameter p)
        {
            // The default fallback is false, so a null and a stored false read the same.
            return p.GetBoolean(false);
        }

        /// <summary>
        /// Integers of 16, 32 and 64 bits go through the ToBoolean extension; Byte and SqlByte are
        /// not accepted and throw. The null test comes last: a null SqlValue matches none of the
        /// type tests, so it still reaches that branch.
        /// </summary>
        public static Boolean GetBoolean(this SqlParameter p, Boolean valueForNull)
        {
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean sqlBoolean = ((SqlBoolean)p.SqlValue);
                if (!sqlBoolean.IsNull)
                {
                    return sqlBoolean.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is Boolean)
            {
                return ((Boolean)p.SqlValue);
            }
            else
            if (p.SqlValue is Int64)
            {
                return ((Int64)p.SqlValue).ToBoolean();
            }
            else
            if (p.SqlValue is Int32)
            {
                return ((Int32)p.SqlValue).ToBoolean();
            }
            else
            if (p.SqlValue is Int16)
            {
                return ((Int16)p.SqlValue).ToBoolean();
            }
            else
           if (p.SqlValue is SqlInt64)
            {
                SqlInt64 sqlInt64 = ((SqlInt64)p.SqlValue);
                if (!sqlInt64.IsNull)
                {
                    return sqlInt64.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 sqlInt32 = ((SqlInt32)p.SqlValue);
                if (!sqlInt32.IsNull)
                {
                    return sqlInt32.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = ((SqlInt16)p.SqlValue);
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }

        // GetSqlBoolean
        //------------------------------------------------------------------------------------

        public static SqlBoolean GetSqlBoolean(this SqlParameter p)
        {
            // The parameterless SqlBoolean is SqlBoolean.Null.
            return p.GetSqlBoolean(new SqlBoolean());
        }

        public static SqlBoolean GetSqlBoolean(this SqlParameter p, Boolean valueForNull)
        {
            return p.GetSqlBoolean(new SqlBoolean(valueForNull));
        }

        /// <summary>
        /// Mirrors GetBoolean but keeps SQL nulls in SqlTypes form: a stored SqlBoolean is returned
        /// unchanged, SQL null included, while null SqlInt16, SqlInt32 and SqlInt64 values become
        /// valueForNull. Boolean results convert to SqlBoolean implicitly.
        /// </summary>
        public static SqlBoolean GetSqlBoolean(this SqlParameter p, SqlBoolean valueForNull)
        {
            if (p.SqlValue is Boolean)
            {
                return (Boolean)p.SqlValue;
            }
            else
            if (p.SqlValue is Int64)
            {
                return ((Int64)p.SqlValue).ToBoolean();
            }
            else
            if (p.SqlValue is Int32)
            {
                return ((Int32)p.SqlValue).ToBoolean();
            }
            else
            if (p.SqlValue is Int16)
            {
                return ((Int16)p.SqlValue).ToBoolean();
            }
            else
            if (p.SqlValue is SqlBoolean)
            {
                return (SqlBoolean)p.SqlValue;
            }
            else
            if (p.SqlValue is SqlInt64)
            {
                SqlInt64 sqlInt64 = ((SqlInt64)p.SqlValue);
                if (!sqlInt64.IsNull)
                {
                    return sqlInt64.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 sqlInt32 = ((SqlInt32)p.SqlValue);
                if (!sqlInt32.IsNull)
                {
                    return sqlInt32.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 sqlInt16 = ((SqlInt16)p.SqlValue);
                if (!sqlInt16.IsNull)
                {
                    return sqlInt16.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }

        // GetDecimal
        //------------------------------------------------------------------------------------

        public static Decimal GetDecimal(this SqlParameter p, Decimal valueForNull)
        {
            // GetDecimal has only this overload, so callers always supply the fallback. Accepted
            // sources are SqlDecimal and Decimal, and any other type throws.
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else
            if (p.SqlValue is SqlDecimal)
            {
                SqlDecimal sqlDecimal = ((SqlDecimal)p.SqlValue);
                // Value throws on SqlDecimal.Null, so IsNull is tested first and a SQL null yields
                // valueForNull.
                return sqlDecimal.IsNull ? valueForNull : sqlDecimal.Value;
            }
            else
            if (p.SqlValue is Decimal)
            {
                return (Decimal)p.SqlValue;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetDecimal().");
            }
        }
    }
}
