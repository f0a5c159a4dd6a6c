/*
 * Extension methods that read a SqlParameter's SqlValue as one requested type and substitute a
 * caller-supplied valueForNull when there is no value. Each type has short overloads that pick a
 * default fallback and forward to a full overload. The full overload tests the runtime type of
 * SqlValue in turn and unboxes, widens or converts it, or throws ArgumentException for a type it
 * does not list. A null reference always yields valueForNull, but whether a SQL NULL inside a
 * SqlTypes struct also does varies from branch to branch. The methods keep no state and may be
 * called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;

namespace Vallarex.Calbenix
{
    /// <summary>
    /// Only SqlValue is read and the parameter is never modified. Calling any method on a null
    /// SqlParameter fails with NullReferenceException at the first SqlValue access, not with
    /// ArgumentNullException.
    /// </summary>
    public static class ExtensionMethods_SqlParameter
    {
        /// <summary>
        /// Forwards a default-constructed SqlString as the fallback, so a missing value comes back
        /// as that struct and never as a CLR null.
        /// </summary>
        public static SqlString GetSqlString(this SqlParameter p)
        {
            return GetSqlString(p, new SqlString());
        }

        /// <summary>
        /// Wraps the plain string in a SqlString first. As the full overload shows, that fallback
        /// is used only when SqlValue is a null reference.
        /// </summary>
        public static SqlString GetSqlString(this SqlParameter p, string valueForNull)
        {
            return GetSqlString(p, new SqlString(valueForNull));
        }

        public static SqlString GetSqlString(this SqlParameter p, SqlString valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is SqlString)
            {
                // A SqlString holding SQL NULL takes this branch and is returned unchanged,
                // because valueForNull replaces only a null reference.
                return (SqlString)p.SqlValue;
            }
            else
            {
                // Other types, such as a SqlInt32, are rejected here and are not turned into text.
                throw new ArgumentException("Invalid base type for SqlParameter.GetSqlString().");
            }
        }

        /// <summary>
        /// Uses a null string fallback and SqlStringAsStringMode.None. The three short overloads
        /// differ only in which of these two defaults they fill in.
        /// </summary>
        public static string GetString(this SqlParameter p)
        {
            return GetString(p
                    , null //valueForNull
                    , SqlStringAsStringMode.None
                    );
        }

        public static string GetString(this SqlParameter p, string valueForNull)
        {
            return GetString(p
                    , valueForNull
                    , SqlStringAsStringMode.None
                    );
        }

        public static string GetString(this SqlParameter p, SqlStringAsStringMode mode)
        {
            return GetString(p
                    , null //valueForNull
                    , mode
                    );
        }


        /// <summary>
        /// The SqlString case is handed to DbTypeSystem.AsString together with valueForNull and
        /// mode. What a SQL NULL or a given mode turns into is therefore decided there, not in this
        /// method.
        /// </summary>
        public static string GetString(this SqlParameter p, string valueForNull, SqlStringAsStringMode mode)
        {
            // A null reference returns valueForNull directly without going through AsString, so
            // mode is never applied to the fallback.
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is SqlString)
            {
                return DbTypeSystem.AsString((SqlString)p.SqlValue, valueForNull, mode);
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetString().");
            }
        }

        public static SqlDateTime GetSqlDateTime(this SqlParameter p)
        {
            // Falls back to a default-constructed SqlDateTime.
            return GetSqlDateTime(p
                    , new SqlDateTime() //valueForNull
                    );
        }

        /// <summary>
        /// The SqlDateTime constructor checks the SQL Server datetime range. A fallback such as
        /// DateTime.MinValue throws SqlTypeException here, before SqlValue is even looked at.
        /// </summary>
        public static SqlDateTime GetSqlDateTime(this SqlParameter p, DateTime valueForNull)
        {
            return GetSqlDateTime(p
                    , new SqlDateTime(valueForNull) //valueForNull
                    );
        }

        public static SqlDateTime GetSqlDateTime(this SqlParameter p, SqlDateTime valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is SqlDateTime)
            {
                // Returned as stored, including a SqlDateTime whose IsNull is true; valueForNull
                // is not substituted for it.
                return (SqlDateTime)p.SqlValue;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetSqlDateTime().");
            }
        }

        /// <summary>
        /// The fallback new DateTime() is DateTime.MinValue. It is returned both for a null
        /// reference and for a SQL NULL SqlDateTime.
        /// </summary>
        public static DateTime GetDateTime(this SqlParameter p)
        {
            return GetDateTime(p
                    , new DateTime() //valueForNull
                    );
        }

        /// <summary>
        /// Unlike GetSqlDateTime, this method unwraps the struct, so a SQL NULL also maps to
        /// valueForNull. There is no branch for a plain boxed DateTime, so one stored in SqlValue
        /// ends in the throw below.
        /// </summary>
        public static DateTime GetDateTime(this SqlParameter p, DateTime valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is SqlDateTime)
            {
                SqlDateTime sdt = (SqlDateTime)p.SqlValue;

                if (!sdt.IsNull)
                {
                    // Value is read only after IsNull is checked, because Value on a SQL NULL
                    // struct throws SqlNullValueException. Every unwrapping branch below uses the
                    // same guard.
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


#region (base) INTEGER

        public static byte GetByte(this SqlParameter p)
        {
            // Zero is the fallback, so a missing value and a stored zero look the same. Pass
            // another valueForNull where the difference matters.
            return GetByte(p
                    , 0 //valueForNull
                    );
        }

        /// <summary>
        /// Accepts only byte-sized or boolean inputs. A short or int falls through to the final
        /// throw even when its value lies between 0 and 255, so nothing is ever narrowed.
        /// </summary>
        public static byte GetByte(this SqlParameter p, byte valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is byte)
            {
                // Unboxing succeeds only with the exact boxed type, which is why each CLR type
                // needs its own is-test and cast.
                return (byte)p.SqlValue;
            }
            else if (p.SqlValue is bool)
            {
                // C# has no cast from bool to byte, so the boolean goes through the ToByte
                // extension instead.
                return ((bool)p.SqlValue).ToByte();
            }
            else if (p.SqlValue is SqlByte)
            {
                SqlByte v = (SqlByte)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value.ToByte();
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

//----

        public static short GetInt16(this SqlParameter p)
        {
            return GetInt16(p
                    , 0 //valueForNull
                    );
        }

        /// <summary>
        /// byte and short values widen implicitly to short, so nothing can overflow. A wider input,
        /// for example an int holding 70000, throws ArgumentException and is not truncated.
        /// </summary>
        public static short GetInt16(this SqlParameter p, short valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is byte)
            {
                // Unboxes as byte and lets C# widen the result to short. Casting the boxed object
                // straight to short would throw InvalidCastException.
                return (byte)p.SqlValue;
            }
            else if (p.SqlValue is short)
            {
                return (short)p.SqlValue;
            }
            else if (p.SqlValue is bool)
            {
                return ((bool)p.SqlValue).ToInt16();
            }
            else if (p.SqlValue is SqlByte)
            {
                SqlByte v = (SqlByte)p.SqlValue;
                
                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value.ToInt16();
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

//----

        public static int GetInt32(this SqlParameter p)
        {
            return GetInt32(p
                    , 0 //valueForNull
                    );
        }

        /// <summary>
        /// Same ladder as GetInt16, with int and SqlInt32 added. long and SqlInt64 are rejected
        /// even when the value would fit, so a SqlInt64 of 5 throws.
        /// </summary>
        public static int GetInt32(this SqlParameter p, int valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is byte)
            {
                return (byte)p.SqlValue;
            }
            else if (p.SqlValue is short)
            {
                return (short)p.SqlValue;
            }
            else if (p.SqlValue is int)
            {
                return (int)p.SqlValue;
            }
            else if (p.SqlValue is bool)
            {
                return ((bool)p.SqlValue).ToInt32();
            }
            else if (p.SqlValue is SqlByte)
            {
                SqlByte v = (SqlByte)p.SqlValue;
                
                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                SqlInt32 v = (SqlInt32)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value.ToInt32();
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

//----

        public static long GetInt64(this SqlParameter p)
        {
            return GetInt64(p
                    , 0 //valueForNull
                    );
        }

        /// <summary>
        /// Accepts every integer width from byte up, each widened to long without loss, plus bool
        /// and SqlBoolean. Each SqlTypes branch unwraps its struct and maps SQL NULL to
        /// valueForNull.
        /// </summary>
        public static long GetInt64(this SqlParameter p, long valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is byte)
            {
                return (byte)p.SqlValue;
            }
            else if (p.SqlValue is short)
            {
                return (short)p.SqlValue;
            }
            else if (p.SqlValue is int)
            {
                return (int)p.SqlValue;
            }
            else if (p.SqlValue is long)
            {
                return (long)p.SqlValue;
            }
            else if (p.SqlValue is bool)
            {
                return ((bool)p.SqlValue).ToInt64();
            }
            else if (p.SqlValue is SqlByte)
            {
                SqlByte v = (SqlByte)p.SqlValue;
                
                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                SqlInt32 v = (SqlInt32)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt64)
            {
                SqlInt64 v = (SqlInt64)p.SqlValue;
                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value.ToInt64();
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

//----

        public static SqlByte GetSqlByte(this SqlParameter p)
        {
            return GetSqlByte(p
                    , new SqlByte() //valueForNull
                    );
        }

        /// <summary>
        /// Unlike GetByte, a SqlByte is returned as stored, so a SQL NULL SqlByte comes back as SQL
        /// NULL. A SQL NULL SqlBoolean, by contrast, is replaced by valueForNull.
        /// </summary>
        public static SqlByte GetSqlByte(this SqlParameter p, SqlByte valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is byte)
            {
                // The unboxed byte converts implicitly to a non-null SqlByte; the cast only names
                // the target type.
                return (SqlByte)((byte)p.SqlValue);
            }
            else if (p.SqlValue is bool)
            {
                return (SqlByte)((bool)p.SqlValue).ToByte();
            }
            else if (p.SqlValue is SqlByte)
            {
                return (SqlByte)p.SqlValue;
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlByte)v.Value.ToByte();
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

//----

        public static SqlInt16 GetSqlInt16(this SqlParameter p)
        {
            return GetSqlInt16(p
                    , new SqlInt16() //valueForNull
                    );
        }

        /// <summary>
        /// Accepts short, bool, SqlInt16 and SqlBoolean only. Unlike GetInt16, byte and SqlByte are
        /// not listed here, so they throw. A SqlInt16 is returned as stored, SQL NULL included.
        /// </summary>
        public static SqlInt16 GetSqlInt16(this SqlParameter p, SqlInt16 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is short)
            {
                return (SqlInt16)((short)p.SqlValue);
            }
            else if (p.SqlValue is bool)
            {
                return (SqlInt16)((bool)p.SqlValue).ToInt16();
            }
            else if (p.SqlValue is SqlInt16)
            {
                return (SqlInt16)p.SqlValue;
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlInt16)v.Value.ToInt16();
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

//--

        public static SqlInt32 GetSqlInt32(this SqlParameter p)
        {
            return GetSqlInt32(p
                    , new SqlInt32() //valueForNull
                    );
        }

        /// <summary>
        /// Accepts short and int widths plus booleans. As in GetSqlInt16, byte and SqlByte are not
        /// listed and a SqlByte value throws.
        /// </summary>
        public static SqlInt32 GetSqlInt32(this SqlParameter p, SqlInt32 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is short)
            {
                // The boxed short is unboxed as short and only then widened to int. Writing
                // (int)p.SqlValue on a boxed short would throw InvalidCastException.
                return (SqlInt32)((int)(short)p.SqlValue);
            }
            else if (p.SqlValue is int)
            {
                return (SqlInt32)((int)p.SqlValue);
            }
            else if (p.SqlValue is bool)
            {
                return (SqlInt32)((bool)p.SqlValue).ToInt32();
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                // A SQL NULL SqlInt16 yields valueForNull, whereas a SQL NULL SqlInt32 in the next
                // branch is returned unchanged.
                if (!v.IsNull)
                {
                    return (SqlInt32)((int)v.Value);
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                return (SqlInt32)p.SqlValue;
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlInt32)v.Value.ToInt32();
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

//--

        public static SqlInt64 GetSqlInt64(this SqlParameter p)
        {
            return GetSqlInt64(p
                    , new SqlInt64() //valueForNull
                    );
        }

        /// <summary>
        /// Widens short, int and long, plus their SqlTypes counterparts, to SqlInt64. Only SqlInt16
        /// and SqlInt32 are unwrapped, so their SQL NULL becomes valueForNull while a SQL NULL
        /// SqlInt64 passes through as stored.
        /// </summary>
        public static SqlInt64 GetSqlInt64(this SqlParameter p, SqlInt64 valueForNull)
        {
            if (p.SqlValue == null)
            {
                return valueForNull;
            }
            else if (p.SqlValue is short)
            {
                // (long)(short) unboxes first and then widens, following the same exact-type
                // unboxing rule as in GetSqlInt32.
                return (SqlInt64)((long)(short)p.SqlValue);
            }
            else if (p.SqlValue is int)
            {
                return (SqlInt64)((long)(int)p.SqlValue);
            }
            else if (p.SqlValue is long)
            {
                return (SqlInt64)((long)p.SqlValue);
            }
            else if (p.SqlValue is bool)
            {
                return (SqlInt64)((bool)p.SqlValue).ToInt64();
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlInt64)((long)v.Value);
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                SqlInt32 v = (SqlInt32)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlInt64)((long)v.Value);
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt64)
            {
                return (SqlInt64)p.SqlValue;
            }
            else if (p.SqlValue is SqlBoolean)
            {
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlInt64)v.Value.ToInt64();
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

#endregion (base) INTEGER

#region BOOLEAN

//--

        public static Boolean GetBoolean(this SqlParameter p)
        {
            // false is the fallback, so a missing value reads the same as a stored false.
            return GetBoolean(p
                    , false //valueForNull
                    );
        }

        /// <summary>
        /// Accepts booleans and 16-, 32- and 64-bit integers, with each integer mapped through
        /// ToBoolean. byte and SqlByte are not listed and throw ArgumentException.
        /// </summary>
        public static Boolean GetBoolean(this SqlParameter p, Boolean valueForNull)
        {
            if (p.SqlValue is SqlBoolean)
            {
                // A SQL NULL SqlBoolean maps to valueForNull, like a SQL NULL in any of the
                // integer SqlTypes branches below.
                SqlBoolean v = (SqlBoolean)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value;
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is Boolean)
            {
                return (Boolean)p.SqlValue;
            }
            else if (p.SqlValue is Int64)
            {
                // Int64 is tested before Int32 and Int16, but the order does not matter here,
                // because a boxed value matches only its own exact type.
                return ((Int64)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is Int32)
            {
                return ((Int32)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is Int16)
            {
                return ((Int16)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is SqlInt64)
            {
                SqlInt64 v = (SqlInt64)p.SqlValue;

                if (!v.IsNull)
                {
                    return (v.Value).ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                SqlInt32 v = (SqlInt32)p.SqlValue;

                if (!v.IsNull)
                {
                    return (v.Value).ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return v.Value.ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue == null)
            {
                // The null test comes last yet is still reached, because every is-test above
                // returns false for a null reference.
                return valueForNull;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }

//--

        public static SqlBoolean GetSqlBoolean(this SqlParameter p)
        {
            // Falls back to a default-constructed SqlBoolean.
            return GetSqlBoolean(p
                    , new SqlBoolean() //valueForNull
                    );
        }

        /// <summary>
        /// Wraps the bool so the full overload can return it directly as a SqlBoolean fallback.
        /// </summary>
        public static SqlBoolean GetSqlBoolean(this SqlParameter p, Boolean valueForNull)
        {
            return GetSqlBoolean(p
                    , new SqlBoolean(valueForNull)
                    );
        }

        /// <summary>
        /// Mirrors GetBoolean but returns SqlTypes. A SqlBoolean is returned as stored, SQL NULL
        /// included, whereas a SQL NULL SqlInt64, SqlInt32 or SqlInt16 is replaced by valueForNull.
        /// </summary>
        public static SqlBoolean GetSqlBoolean(this SqlParameter p, SqlBoolean valueForNull)
        {
            if (p.SqlValue is Boolean)
            {
                // A bool converts implicitly to a SqlBoolean that is never SQL NULL.
                return (SqlBoolean)((Boolean)p.SqlValue);
            }
            else if (p.SqlValue is Int64)
            {
                // ToBoolean runs on the unboxed integer first, and its bool result is then
                // converted to SqlBoolean.
                return (SqlBoolean)((Int64)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is Int32)
            {
                return (SqlBoolean)((Int32)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is Int16)
            {
                return(SqlBoolean)((Int16)p.SqlValue).ToBoolean();
            }
            else if (p.SqlValue is SqlBoolean)
            {
                return (SqlBoolean)p.SqlValue;
            }
            else if (p.SqlValue is SqlInt64)
            {
                SqlInt64 v = (SqlInt64)p.SqlValue;

                if (!v.IsNull)
                {
                    // The IsNull guard keeps Value from being read on a SQL NULL, which would
                    // throw instead of returning the fallback.
                    return (SqlBoolean)(v.Value).ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt32)
            {
                SqlInt32 v = (SqlInt32)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlBoolean)(v.Value).ToBoolean();
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue is SqlInt16)
            {
                SqlInt16 v = (SqlInt16)p.SqlValue;

                if (!v.IsNull)
                {
                    return (SqlBoolean)(v.Value.ToBoolean());
                }
                else
                {
                    return valueForNull;
                }
            }
            else if (p.SqlValue == null)
            {
                // Reached only for a null reference, since every is-test above is false for null.
                return valueForNull;
            }
            else
            {
                throw new ArgumentException("Invalid base type for SqlParameter.GetInt64().");
            }
        }
#endregion BOOLEAN

    }
}
