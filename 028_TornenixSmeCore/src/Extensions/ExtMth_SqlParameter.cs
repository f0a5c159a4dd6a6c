/*
 * Reads a SqlParameter's SqlValue back as a typed CLR or SqlTypes value, usually after a command
 * has run. Each family of getters has short overloads that only supply a fallback and forward to
 * one core overload. The core overload tests SqlValue against a fixed list of accepted runtime
 * types, checked in order, then unwraps or widens the match and returns valueForNull when SqlValue
 * is null. A SqlTypes null is also replaced by valueForNull when it has to be unwrapped, but a
 * SqlTypes value of exactly the result type is returned unchanged, null or not. Any other runtime
 * type throws ArgumentException, so the getter must match the parameter's type or one narrower
 * than it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_SqlParameter
    {
        /// <summary>
        /// Falls back to default(SqlString), so a null SqlValue comes back as a null SqlString
        /// instead of throwing.
        /// </summary>
        public static SqlString GetSqlString(this SqlParameter p)
        {
            return p.GetSqlString(default(SqlString));
        }
        public static SqlString GetSqlString(this SqlParameter p, string valueForNull)
        {
            return p.GetSqlString(new SqlString(valueForNull));
        }
        /// <summary>
        /// Only a null SqlValue or a SqlString is accepted; a SqlString that is itself null is
        /// returned as it is, not swapped for valueForNull.
        /// </summary>
        public static SqlString GetSqlString(this SqlParameter p, SqlString valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is SqlString)
                return (SqlString)p.SqlValue;
            throw new ArgumentException("Invalid base type for SqlParameter.GetSqlString().");
        }

        /// <summary>
        /// The three shorter overloads fill in a null fallback and/or SqlStringAsStringMode.Default
        /// and forward to the four-argument form.
        /// </summary>
        public static string GetString(this SqlParameter p)
        {
            return p.GetString(null, SqlStringAsStringMode.Default);
        }
        public static string GetString(this SqlParameter p, string valueForNull)
        {
            return p.GetString(valueForNull, SqlStringAsStringMode.Default);
        }
        public static string GetString(this SqlParameter p, SqlStringAsStringMode mode)
        {
            return p.GetString(null, mode);
        }
        /// <summary>
        /// valueForNull is used twice: it is returned directly when SqlValue is null, and it is
        /// passed to AsString together with mode for the SqlString case.
        /// </summary>
        public static string GetString(this SqlParameter p, string valueForNull, SqlStringAsStringMode mode)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is SqlString)
                return ((SqlString)p.SqlValue).AsString(valueForNull, mode);
            throw new ArgumentException("Invalid base type for SqlParameter.GetString().");
        }

        /// <summary>
        /// Falls back to default(SqlDateTime), so a null SqlValue yields a null SqlDateTime.
        /// </summary>
        public static SqlDateTime GetSqlDateTime(this SqlParameter p)
        {
            return p.GetSqlDateTime(default(SqlDateTime));
        }
        /// <summary>
        /// The DateTime fallback is turned into a SqlDateTime before SqlValue is looked at, and
        /// SqlDateTime only covers 1753 to 9999. A fallback such as default(DateTime), in year 1,
        /// therefore throws here even when the parameter holds a value.
        /// </summary>
        public static SqlDateTime GetSqlDateTime(this SqlParameter p, DateTime valueForNull)
        {
            return p.GetSqlDateTime(new SqlDateTime(valueForNull));
        }
        /// <summary>
        /// Same rule as the SqlString form: a SqlDateTime is returned unchanged even when it is
        /// null, and any other type throws.
        /// </summary>
        public static SqlDateTime GetSqlDateTime(this SqlParameter p, SqlDateTime valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is SqlDateTime)
                return (SqlDateTime)p.SqlValue;
            throw new ArgumentException("Invalid base type for SqlParameter.GetSqlDateTime().");
        }
        /// <summary>
        /// The fallback default(DateTime) lies below the SqlDateTime range, so no stored value can
        /// equal it, and a caller can treat it as the mark of a missing value.
        /// </summary>
        public static DateTime GetDateTime(this SqlParameter p)
        {
            return p.GetDateTime(default(DateTime));
        }
        /// <summary>
        /// Unlike GetSqlDateTime, this unwraps to DateTime, so a null SqlDateTime also maps to
        /// valueForNull instead of being returned.
        /// </summary>
        public static DateTime GetDateTime(this SqlParameter p, DateTime valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is SqlDateTime)
            {
                SqlDateTime dt = (SqlDateTime)p.SqlValue;
                if (!dt.IsNull)
                    return dt.Value;
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetSqlDateTime().");
        }

        public static byte GetByte(this SqlParameter p)
        {
            return p.GetByte((byte)0);
        }
        /// <summary>
        /// Accepts boxed byte and bool plus SqlByte and SqlBoolean, and converts booleans with the
        /// ToByte helpers. Wider types such as short or SqlInt16 are not in the list and throw,
        /// even when the value would fit.
        /// </summary>
        public static byte GetByte(this SqlParameter p, byte valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is byte)
                return (byte)p.SqlValue;
            if (p.SqlValue is bool)
                return ExtMth_Boolean.ToByte((bool)p.SqlValue);
            if (p.SqlValue is SqlByte)
            {
                SqlByte vValue = (SqlByte)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToByte();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
        }

        public static short GetInt16(this SqlParameter p)
        {
            return p.GetInt16((short)0);
        }
        /// <summary>
        /// Adds short and SqlInt16 to the byte and bool families, and byte values widen implicitly
        /// to short. Example: a SqlByte holding 200 returns 200, and SqlInt16.Null returns
        /// valueForNull.
        /// </summary>
        public static short GetInt16(this SqlParameter p, short valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is byte)
                return (byte)p.SqlValue;
            if (p.SqlValue is short)
                return (short)p.SqlValue;
            if (p.SqlValue is bool)
                return ExtMth_Boolean.ToInt16((bool)p.SqlValue);
            if (p.SqlValue is SqlByte)
            {
                SqlByte vValue = (SqlByte)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt16();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
        }

        public static int GetInt32(this SqlParameter p)
        {
            return p.GetInt32(0);
        }
        /// <summary>
        /// Every accepted type is no wider than int, so each branch widens without overflow; long
        /// and SqlInt64 are not accepted and throw. Example: a SqlInt16 holding 7 returns 7, and a
        /// null SqlBoolean returns valueForNull.
        /// </summary>
        public static int GetInt32(this SqlParameter p, int valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is byte)
                return (byte)p.SqlValue;
            if (p.SqlValue is short)
                return (short)p.SqlValue;
            if (p.SqlValue is Int32)
                return (Int32)p.SqlValue;
            if (p.SqlValue is Boolean)
                return ExtMth_Boolean.ToInt32((bool)p.SqlValue);
            if (p.SqlValue is SqlByte)
            {
                SqlByte vValue = (SqlByte)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 vValue = (SqlInt32)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt32();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
        }

        public static Int64 GetInt64(this SqlParameter p)
        {
            return p.GetInt64(0);
        }
        /// <summary>
        /// Accepts every integer width up to 64 bits, boxed or as SqlTypes, plus the two boolean
        /// forms, and widens each one to Int64.
        /// </summary>
        public static Int64 GetInt64(this SqlParameter p, Int64 valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is byte)
                return (byte)p.SqlValue;
            if (p.SqlValue is short)
                return (short)p.SqlValue;
            if (p.SqlValue is Int32)
                return (Int32)p.SqlValue;
            if (p.SqlValue is Int64)
                return (Int64)p.SqlValue;
            if (p.SqlValue is bool)
                return ExtMth_Boolean.ToInt64((bool)p.SqlValue);
            if (p.SqlValue is SqlByte)
            {
                SqlByte vValue = (SqlByte)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 vValue = (SqlInt32)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt64)
            {
                SqlInt64 vValue = (SqlInt64)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt64();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
        }

        public static SqlByte GetSqlByte(this SqlParameter p)
        {
            return p.GetSqlByte(default(SqlByte));
        }
        /// <summary>
        /// The byte branch relies on the implicit byte-to-SqlByte conversion. A SqlByte is passed
        /// through even when it is null, while a null SqlBoolean becomes valueForNull.
        /// </summary>
        public static SqlByte GetSqlByte(this SqlParameter p, SqlByte valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is byte)
                return (byte)p.SqlValue;
            if (p.SqlValue is bool)
                return ((bool)p.SqlValue).ToByte();
            if (p.SqlValue is SqlByte)
                return (SqlByte)p.SqlValue;
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToByte();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt16().");
        }

        public static SqlInt16 GetSqlInt16(this SqlParameter p)
        {
            return p.GetSqlInt16(default(SqlInt16));
        }
        /// <summary>
        /// Accepts only short, bool, SqlInt16 and SqlBoolean; byte and SqlByte are not in the list
        /// and throw.
        /// </summary>
        public static SqlInt16 GetSqlInt16(this SqlParameter p, SqlInt16 valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is short)
                return (short)p.SqlValue;
            if (p.SqlValue is bool)
                return ((bool)p.SqlValue).ToInt16();
            if (p.SqlValue is SqlInt16)
                return (SqlInt16)p.SqlValue;
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt16();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt16().");
        }

        public static SqlInt32 GetSqlInt32(this SqlParameter p)
        {
            return p.GetSqlInt32(default(SqlInt32));
        }
        /// <summary>
        /// short and SqlInt16 are widened to int before the implicit conversion to SqlInt32. A null
        /// SqlInt16 yields valueForNull, but a null SqlInt32 is returned as it is; byte and SqlByte
        /// throw.
        /// </summary>
        public static SqlInt32 GetSqlInt32(this SqlParameter p, SqlInt32 valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is short)
                return (Int32)(short)p.SqlValue;
            if (p.SqlValue is Int32)
                return (Int32)p.SqlValue;
            if (p.SqlValue is bool)
                return ((bool)p.SqlValue).ToInt32();
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
                return (SqlInt32)p.SqlValue;
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt32();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt32().");
        }

        public static SqlInt64 GetSqlInt64(this SqlParameter p)
        {
            return p.GetSqlInt64(default(SqlInt64));
        }
        /// <summary>
        /// Widens short, int, SqlInt16 and SqlInt32 to Int64 and passes a SqlInt64 through
        /// unchanged; byte and SqlByte are not accepted.
        /// </summary>
        public static SqlInt64 GetSqlInt64(this SqlParameter p, SqlInt64 valueForNull)
        {
            if (p.SqlValue == null)
                return valueForNull;
            if (p.SqlValue is short)
                return (Int64)(short)p.SqlValue;
            if (p.SqlValue is Int32)
                return (Int64)(Int32)p.SqlValue;
            if (p.SqlValue is Int64)
                return (Int64)p.SqlValue;
            if (p.SqlValue is bool)
                return ((bool)p.SqlValue).ToInt64();
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 vValue = (SqlInt32)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }
            if (p.SqlValue is SqlInt64)
                return (SqlInt64)p.SqlValue;
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToInt64();
                return valueForNull;
            }
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
        }

        public static bool GetBoolean(this SqlParameter p)
        {
            return p.GetBoolean(false);
        }
        /// <summary>
        /// A null SqlValue matches none of the is tests, so it drops through to the null check at
        /// the end instead of reaching the throw. Integers of 16 to 64 bits, boxed or as SqlTypes,
        /// are converted with ToBoolean; byte and SqlByte throw.
        /// </summary>
        public static bool GetBoolean(this SqlParameter p, bool valueForNull)
        {
            if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean vValue = (SqlBoolean)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value;
                return valueForNull;
            }

            if (p.SqlValue is bool)
                return (bool)p.SqlValue;
            if (p.SqlValue is Int64)
                return ((Int64)p.SqlValue).ToBoolean();
            if (p.SqlValue is Int32)
                return ((Int32)p.SqlValue).ToBoolean();
            if (p.SqlValue is Int16)
                return ((Int16)p.SqlValue).ToBoolean();
            if (p.SqlValue is SqlInt64)
            {
                SqlInt64 vValue = (SqlInt64)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 vValue = (SqlInt32)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue == null)
                return valueForNull;
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
        }

        /// <summary>
        /// Falls back to default(SqlBoolean), so a null SqlValue yields a null SqlBoolean.
        /// </summary>
        public static SqlBoolean GetSqlBoolean(this SqlParameter p)
        {
            return p.GetSqlBoolean(default(SqlBoolean));
        }
        public static SqlBoolean GetSqlBoolean(this SqlParameter p, bool valueForNull)
        {
            return p.GetSqlBoolean(new SqlBoolean(valueForNull));
        }
        /// <summary>
        /// Takes the same types as GetBoolean, but a SqlBoolean is returned unchanged, null
        /// included, while null SqlInt16, SqlInt32 or SqlInt64 values become valueForNull.
        /// </summary>
        public static SqlBoolean GetSqlBoolean(this SqlParameter p, SqlBoolean valueForNull)
        {
            if (p.SqlValue is bool)
                return (bool)p.SqlValue;
            if (p.SqlValue is Int64)
                return ((Int64)p.SqlValue).ToBoolean();
            if (p.SqlValue is Int32)
                return ((Int32)p.SqlValue).ToBoolean();
            if (p.SqlValue is Int16)
                return ((Int16)p.SqlValue).ToBoolean();
            if (p.SqlValue is SqlBoolean)
                return (SqlBoolean)p.SqlValue;
            if (p.SqlValue is SqlInt64)
            {
                SqlInt64 vValue = (SqlInt64)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue is SqlInt32)
            {
                SqlInt32 vValue = (SqlInt32)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue is SqlInt16)
            {
                SqlInt16 vValue = (SqlInt16)p.SqlValue;
                if (!vValue.IsNull)
                    return vValue.Value.ToBoolean();
                return valueForNull;
            }
            if (p.SqlValue == null)
                return valueForNull;
            throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
        }
    }
}
