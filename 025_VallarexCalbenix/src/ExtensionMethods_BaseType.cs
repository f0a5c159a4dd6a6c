/*
 * Converts integral values to booleans and unwraps System.Data.SqlTypes structs, and bool?, into
 * plain CLR values. Every GetValue pair checks IsNull, or null for bool?, and returns either the
 * wrapped Value or a fallback. The one-argument forms supply a fixed fallback, some inline and
 * some by calling their two-argument sibling: 0, false, null or DateTime.Today depending on the
 * type.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_BaseType
    {
        public static bool ToBoolean(this long val)
        {
            // Any nonzero value, negative ones included, maps to true; only 0 maps to false, and
            // the int and short overloads follow the same rule.
            if (val == 0) return false; else return true;
        }

        public static bool ToBoolean(this int val)
        {
            if (val == 0) return false; else return true;
        }

        public static bool ToBoolean(this short val)
        {
            if (val == 0) return false; else return true;
        }

        public static short GetValue(this SqlInt16 sqlInt)
        {
            return sqlInt.IsNull ? (short)0 : sqlInt.Value;
        }
        public static short GetValue(this SqlInt16 sqlInt, short valueForNull)
        {
            return sqlInt.IsNull ? valueForNull : sqlInt.Value;
        }

        public static int GetValue(this SqlInt32 sqlInt)
        {
            return sqlInt.IsNull ? 0 : sqlInt.Value;
        }
        public static int GetValue(this SqlInt32 sqlInt, int valueForNull)
        {
            return sqlInt.IsNull ? valueForNull : sqlInt.Value;
        }

        public static long GetValue(this SqlInt64 sqlInt)
        {
            return sqlInt.IsNull ? 0L : sqlInt.Value;
        }
        public static long GetValue(this SqlInt64 sqlInt, long valueForNull)
        {
            return sqlInt.IsNull ? valueForNull : sqlInt.Value;
        }

        public static string GetValue(this SqlString sqlString)
        {
            // A null SqlString becomes a C# null, not an empty string; the bool overload below
            // lets the caller choose between the two.
            return sqlString.IsNull ? null : sqlString.Value;
        }
        public static string GetValue(this SqlString sqlString, string valueForNull)
        {
            return sqlString.IsNull ? valueForNull : sqlString.Value;
        }
        public static string GetValue(this SqlString sqlString, bool emptyForNull)
        {
            if (!sqlString.IsNull)
                return sqlString.Value;
            else if (emptyForNull)
                return string.Empty;
            else
                return null;
        }

        public static bool GetValue(this SqlBoolean sqlBool)
        {
            return sqlBool.IsNull ? false : sqlBool.Value;
        }
        public static bool GetValue(this SqlBoolean sqlBool, bool valueForNull)
        {
            return sqlBool.IsNull ? valueForNull : sqlBool.Value;
        }

        public static bool GetValue(this bool? nullableBool)
        {
            // Same result as GetValueOrDefault: null becomes false.
            return nullableBool == null ? false : (bool)nullableBool;
        }
        public static bool GetValue(this bool? nullableBool, bool valueForNull)
        {
            return nullableBool == null ? valueForNull : (bool)nullableBool;
        }

        public static DateTime GetValue(this SqlDateTime sqlDateTime)
        {
            // A null date falls back to DateTime.Today, the current local date at midnight.
            return (sqlDateTime.GetValue(DateTime.Today));
        }
        public static DateTime GetValue(this SqlDateTime sqlDateTime, DateTime valueForNull)
        {
            return sqlDateTime.IsNull ? valueForNull : sqlDateTime.Value;
        }
        /// <summary>
        /// useToday picks Today (midnight) over Now (current time) as the null fallback; passing a
        /// bool instead of a DateTime is what selects this overload.
        /// </summary>
        public static DateTime GetValue(this SqlDateTime sqlDateTime, bool useToday)
        {
            return sqlDateTime.IsNull ? (useToday ? DateTime.Today : DateTime.Now) : sqlDateTime.Value;
        }

        public static decimal GetValue(this SqlDecimal sqlDecimal)
        {
            return (sqlDecimal.GetValue(0m));
        }
        public static decimal GetValue(this SqlDecimal sqlDecimal, decimal valueForNull)
        {
            return sqlDecimal.IsNull ? valueForNull : sqlDecimal.Value;
        }

        public static byte[] GetValue(this SqlBinary sqlBinary)
        {
            // The null argument can only match the byte[] overload, so a null SqlBinary yields a
            // null array; the SqlXml pair works the same way with a null string.
            return (sqlBinary.GetValue(null));
        }
        public static byte[] GetValue(this SqlBinary sqlBinary, byte[] valueForNull)
        {
            return sqlBinary.IsNull ? valueForNull : sqlBinary.Value;
        }

        public static string GetValue(this SqlXml sqlXml)
        {
            return (sqlXml.GetValue(null));
        }
        public static string GetValue(this SqlXml sqlXml, string valueForNull)
        {
            return sqlXml.IsNull ? valueForNull : sqlXml.Value;
        }

    }
}
