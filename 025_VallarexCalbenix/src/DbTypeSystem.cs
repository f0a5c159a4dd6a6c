/*
 * Translates between the ADO.NET SqlDbType enum and the SqlNativeType enum in both directions. It
 * picks the closest .NET runtime type for a column, as a Type object for SqlDbType and as a
 * type-name string for SqlNativeType. It reports whether a type carries precision, scale or size,
 * and unwraps System.Data.SqlTypes values into plain CLR values with a fallback for database null.
 * All members are static and keep no state, and the short AsString and AsIntN overloads delegate
 * to their full overloads. A round trip is lossy: DateTime2 and DateTimeOffset come back from
 * ToSqlDbType as DateTime, and Numeric goes to Decimal.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Xml.Linq;
using System;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;

namespace Vallarex.Calbenix
{
   /// <summary>
   ///   DbTypeSystem extension methods for converting  <see cref="SqlDbType"/> enumeration elements to other standards.
   /// </summary>
   public static class DbTypeSystem
   {
      /// <summary>
      ///   Converts a <see cref="SqlDbType"/> enumeration element to its <see cref="SqlNativeType"/> counterpart.
      /// </summary>
      /// <exception cref="ArgumentOutOfRangeException"><paramref name="sqlDbType"/>, which is out of range.</exception>
      public static SqlNativeType ToSqlNativeTypes(this SqlDbType sqlDbType)
      {
         // Each listed member maps to the SqlNativeType of the same name, except the three date
         // types that collapse into one.
         switch (sqlDbType)
         {
            case SqlDbType.BigInt: return SqlNativeType.BigInt;
            case SqlDbType.Binary: return SqlNativeType.Binary;
            case SqlDbType.Bit: return SqlNativeType.Bit;
            case SqlDbType.Char: return SqlNativeType.Char;
            case SqlDbType.DateTime: return SqlNativeType.DateTime;
            // DateTime2 and DateTimeOffset both become SqlNativeType.DateTime, so converting back
            // with ToSqlDbType gives SqlDbType.DateTime and the original member cannot be
            // recovered.
            case SqlDbType.DateTime2: return SqlNativeType.DateTime;
            case SqlDbType.DateTimeOffset: return SqlNativeType.DateTime;
            case SqlDbType.Decimal: return SqlNativeType.Decimal;
            case SqlDbType.Float: return SqlNativeType.Float;
            case SqlDbType.Image: return SqlNativeType.Image;
            case SqlDbType.Int: return SqlNativeType.Int;
            case SqlDbType.Money: return SqlNativeType.Money;
            case SqlDbType.NChar: return SqlNativeType.NChar;
            case SqlDbType.NText: return SqlNativeType.NText;
            case SqlDbType.NVarChar: return SqlNativeType.NVarChar;
            case SqlDbType.Real: return SqlNativeType.Real;
            case SqlDbType.SmallDateTime: return SqlNativeType.SmallDateTime;
            case SqlDbType.SmallInt: return SqlNativeType.SmallInt;
            case SqlDbType.SmallMoney: return SqlNativeType.SmallMoney;
            case SqlDbType.Text: return SqlNativeType.Text;
            case SqlDbType.Timestamp: return SqlNativeType.Timestamp;
            case SqlDbType.TinyInt: return SqlNativeType.TinyInt;
            case SqlDbType.UniqueIdentifier: return SqlNativeType.UniqueIdentifier;
            case SqlDbType.VarBinary: return SqlNativeType.VarBinary;
            case SqlDbType.VarChar: return SqlNativeType.VarChar;
            case SqlDbType.Xml: return SqlNativeType.Xml;
            // Structured, the table-valued parameter type, has no native counterpart and gets its
            // own message so callers can tell it from an unknown member.
            case SqlDbType.Structured:
            throw new ArgumentOutOfRangeException("sqlDbType", "SqlDbType.Structured can't be converted to SqlNativeType.");
            // Every unlisted member lands here and throws, for example Variant, Udt, Date, Time,
            // or an integer cast to SqlDbType that names no member.
            default:
               throw new ArgumentOutOfRangeException("sqlDbType",
                  "Unknown SqlDbType value: " + sqlDbType.ToString());
         }
      }

      /// <summary>
      /// Provides a .NET type to provide an object the SqlDbType element can contain.
      /// </summary>
      public static Type GetClosestRuntimeType(this SqlDbType sqlDbType)
      {
         // Unlike ToSqlNativeTypes, this never throws: every member not listed below, including
         // DateTime2, DateTimeOffset, Date, Time, Variant, Udt and Structured, falls through to
         // typeof(object). The value types returned are never the Nullable<T> forms.
         switch (sqlDbType)
         {
            case SqlDbType.BigInt:
               return typeof (Int64);
            case SqlDbType.Bit:
               return typeof (Boolean);
            case SqlDbType.Char:
            case SqlDbType.NChar:
            case SqlDbType.NText:
            case SqlDbType.NVarChar:
            case SqlDbType.Text:
            case SqlDbType.VarChar:
               return typeof (string);
            case SqlDbType.DateTime:
            case SqlDbType.SmallDateTime:
               return typeof (DateTime);
            case SqlDbType.Decimal:
            case SqlDbType.Money:
            case SqlDbType.SmallMoney:
               return typeof (decimal);
            case SqlDbType.Float:
               return typeof (double);
            case SqlDbType.Int:
               return typeof (int);
            case SqlDbType.Real:
               return typeof (float);
            case SqlDbType.UniqueIdentifier:
               return typeof (Guid);
            case SqlDbType.SmallInt:
               return typeof (short);
            case SqlDbType.TinyInt:
               return typeof (byte);
            case SqlDbType.Binary:
            case SqlDbType.Image:
            case SqlDbType.Timestamp:
            case SqlDbType.VarBinary:
               // The byte types map to the LINQ to SQL Binary wrapper and Xml maps to XDocument, both
               // reference types.
               return typeof (Binary);
            case SqlDbType.Xml:
               return typeof (XDocument);
            default:
               return typeof (object);
         }
      }

      /// <summary>
      /// Returns a value indicating whether a <see cref="SqlDbType"/> has a concept of precision (number of digits).
      /// </summary>
      public static bool HasPrecision(this SqlDbType type)
      {
         // Only Decimal counts, so Money and SmallMoney report false even though they map to
         // decimal in GetClosestRuntimeType.
         return type == SqlDbType.Decimal;
      }

      /// <summary>
      /// Returns a value indicating whether a <see cref="SqlDbType"/> has a concept of scale (number of digits after the decimal point).
      /// </summary>
      public static bool HasScale(this SqlDbType type)
      {
         return type == SqlDbType.Decimal;
      }

      /// <summary>
      /// Returns a value indicating whether a <see cref="SqlDbType"/> has a concept of size (string length or byte length).
      /// </summary>
      public static bool HasSize(this SqlDbType type)
      {
         // Only the fixed- and variable-length character and binary types report a size, so Text,
         // NText, Image and Xml return false.
         switch (type)
         {
            case SqlDbType.Binary:
            case SqlDbType.Char:
            case SqlDbType.NChar:
            case SqlDbType.NVarChar:
            case SqlDbType.VarBinary:
            case SqlDbType.VarChar:
               return true;

            default:
               return false;
         }
      }

      /// <summary>
      /// Formats a SqlDecimal with a .NET custom numeric format, first turning the optional '#'
      /// digits from the one just before the last '.' onward into mandatory '0' digits. For
      /// example, "#,##0.##" has its '.' at index 5, so the split moves to index 4, and "#,##" +
      /// "0.00" gives "#,##0.00". "#.##" gives "0.00". A format with no '.' is used unchanged.
      /// </summary>
      public static string ToString(this SqlDecimal dec, string format)
      {
         // A database null formats as an empty string instead of reaching dec.Value.
         if (dec.IsNull) return "";

         int decimalSeparator = format.LastIndexOf('.');

         if (decimalSeparator >= 0 && decimalSeparator < format.Length)
         {
            // Stepping back one position also forces the digit before the separator, so a value
            // below one prints a leading zero; a '.' at index 0 keeps the split at 0.
            decimalSeparator = decimalSeparator >= 1 ? decimalSeparator - 1 : 0;
            format = format.Substring(0, decimalSeparator) + format.Substring(decimalSeparator).Replace('#', '0');

         }
      // '.' and ',' in the format are placeholders, so the output uses the Italian culture's
      // symbols: a comma for decimals and a period for grouping, whatever the current thread
      // culture is.
      return dec.Value.ToString(format, CultureInfo.CreateSpecificCulture("it").NumberFormat);
      }
      public static string AsString(this SqlString sqlStr)
      {
         // Null becomes null, and Default mode applies the same flag checks as the full overload.
         return AsString(sqlStr,null,SqlStringAsStringMode.Default);
      }
      /// <summary>
      /// valueForNull replaces a database null and is then passed through the Default mode flags
      /// like any other value.
      /// </summary>
      public static string AsString(this SqlString sqlStr, string valueForNull)
      {
         return AsString(sqlStr, valueForNull, SqlStringAsStringMode.Default);
      }
      /// <summary>
      /// The flags are applied in a fixed order: TrimStart, TrimEnd, EmptyIfNull, NullIfEmpty.
      /// Trimming happens first, so "  " with TrimStart and NullIfEmpty becomes null.
      /// </summary>
      public static string AsString(this SqlString sqlStr, string valueForNull, SqlStringAsStringMode mode)
      {
         // The fallback goes through the same flag processing as a real value. For example, a
         // valueForNull of "" combined with NullIfEmpty still returns null.
         string oput = sqlStr.IsNull ? valueForNull : sqlStr.Value;
         // With no flags, the value or fallback is returned untouched, including leading and
         // trailing whitespace.
         if (mode == SqlStringAsStringMode.None) return oput;

         // An empty trim-character array makes TrimStart and TrimEnd remove white space. The null
         // checks let a null fallback pass through the trimming steps.
         if ((mode & SqlStringAsStringMode.TrimStart) != 0) if (oput != null) oput = oput.TrimStart(new char[0]);
         if ((mode & SqlStringAsStringMode.TrimEnd) != 0) if (oput != null) oput = oput.TrimEnd(new char[0]);
         // EmptyIfNull turns a null result into "". It runs before NullIfEmpty, so when both flags
         // are set a null ends up null again, and "" from the source also ends up null.
         if ((mode & SqlStringAsStringMode.EmptyIfNull) != 0) if (oput == null) oput = string.Empty;
         // The string == compares by value, so any zero-length string is caught, whether it came
         // from the source or from trimming.
         if ((mode & SqlStringAsStringMode.NullIfEmpty) != 0) if (oput == string.Empty) oput = null;

         return oput;
      }
      public static string AsString(this SqlString sqlStr, SqlStringAsStringMode mode)
      {
         return AsString(sqlStr, null, mode);
      }
      /// <summary>
      /// A database null becomes 0 here, so it cannot be told apart from a stored zero; use the
      /// valueForNull overload when that matters.
      /// </summary>
      public static Int16 AsInt16(this SqlInt16 sqlInt16)
      {
         return AsInt16(sqlInt16, 0);
      }
      public static Int16 AsInt16(this SqlInt16 sqlInt16, Int16 valueForNull)
      {
         // The IsNull check must come first because reading Value on a null SqlInt16 throws.
         if (sqlInt16.IsNull == true)
         {
            return valueForNull;
         }
         else
         {
            return sqlInt16.Value;
         }
      }
      /// <summary>
      /// As with AsInt16, null and a stored zero both come out as 0.
      /// </summary>
      public static Int32 AsInt32(this SqlInt32 sqlInt32)
      {
         return AsInt32(sqlInt32, 0);
      }
      public static Int32 AsInt32(this SqlInt32 sqlInt32, Int32 valueForNull)
      {
         // Reading Value is done only after the null check, because it throws on a null SqlInt32.
         if (sqlInt32.IsNull == true)
         {
            return valueForNull;
         }
         else
         {
            return sqlInt32.Value;
         }
      }
      /// <summary>
      /// As with the smaller widths, null and a stored zero both come out as 0.
      /// </summary>
      public static Int64 AsInt64(this SqlInt64 sqlInt64)
      {
         return AsInt64(sqlInt64, 0);
      }
      public static Int64 AsInt64(this SqlInt64 sqlInt64, Int64 valueForNull)
      {
         // Reading Value is done only after the null check, because it throws on a null SqlInt64.
         if (sqlInt64.IsNull == true)
         {
            return valueForNull;
         }
         else
         {
            return sqlInt64.Value;
         }
      }
      /// <summary>
      /// This is the reverse of ToSqlNativeTypes. Numeric has no SqlDbType of its own and becomes
      /// Decimal, and Hierarchyid or any other unlisted value throws.
      /// </summary>
      public static SqlDbType ToSqlDbType(this SqlNativeType sqlNativeType)
      {
         switch (sqlNativeType)
         {
            case SqlNativeType.BigInt:
               return SqlDbType.BigInt;
            case SqlNativeType.Binary:
               return SqlDbType.Binary;
            case SqlNativeType.Bit:
               return SqlDbType.Bit;
            case SqlNativeType.Char:
               return SqlDbType.Char;
            case SqlNativeType.DateTime:
               return SqlDbType.DateTime;
            case SqlNativeType.Decimal:
               return SqlDbType.Decimal;
            case SqlNativeType.Float:
               return SqlDbType.Float;
            case SqlNativeType.Image:
               return SqlDbType.Image;
            case SqlNativeType.Int:
               return SqlDbType.Int;
            case SqlNativeType.Money:
               return SqlDbType.Money;
            case SqlNativeType.NChar:
               return SqlDbType.NChar;
            case SqlNativeType.NText:
               return SqlDbType.NText;
            case SqlNativeType.Numeric:
               return SqlDbType.Decimal;
            case SqlNativeType.NVarChar:
               return SqlDbType.NVarChar;
            case SqlNativeType.Real:
               return SqlDbType.Real;
            case SqlNativeType.SmallDateTime:
               return SqlDbType.SmallDateTime;
            case SqlNativeType.SmallInt:
               return SqlDbType.SmallInt;
            case SqlNativeType.SmallMoney:
               return SqlDbType.SmallMoney;
            case SqlNativeType.Text:
               return SqlDbType.Text;
            case SqlNativeType.Timestamp:
               return SqlDbType.Timestamp;
            case SqlNativeType.TinyInt:
               return SqlDbType.TinyInt;
            case SqlNativeType.UniqueIdentifier:
               return SqlDbType.UniqueIdentifier;
            case SqlNativeType.VarBinary:
               return SqlDbType.VarBinary;
            case SqlNativeType.VarChar:
               return SqlDbType.VarChar;
            case SqlNativeType.Xml:
               return SqlDbType.Xml;
            default:
               throw new ArgumentOutOfRangeException("sqlNativeType", sqlNativeType + " can't be converted to SqlDbType.");
         }
      }

      /// <summary>
      /// Returns a C# type name rather than a Type, and sets isValueType in every branch. The "?"
      /// suffix is added only to value types, so Int with isNullable true gives "Int32?" and
      /// isValueType true, while NVarChar gives "String" whatever isNullable is.
      /// </summary>
      public static string GetClosestRuntimeType(this SqlNativeType sqlNativeType, bool isNullable, out bool isValueType)
      {
         // The suffix is computed once but used only by the value-type branches; the
         // reference-type branches ignore it.
         string suffix = isNullable ? "?" : "";

         switch (sqlNativeType)
         {
            case SqlNativeType.BigInt:
               isValueType = true;
               return "Int64" + suffix;
            case SqlNativeType.Int:
               isValueType = true;
               return "Int32" + suffix;
            case SqlNativeType.SmallInt:
               isValueType = true;
               return "Int16" + suffix;
            case SqlNativeType.TinyInt:
               isValueType = true;
               return "Byte" + suffix;

            case SqlNativeType.Bit:
               isValueType = true;
               return "Boolean" + suffix;

            case SqlNativeType.Float:
               isValueType = true;
               return "Double" + suffix;
            case SqlNativeType.Real:
               isValueType = true;
               return "Single" + suffix;

            case SqlNativeType.UniqueIdentifier:
               isValueType = true;
               return "Guid" + suffix;

            case SqlNativeType.DateTime:
            case SqlNativeType.SmallDateTime:
               isValueType = true;
               return "DateTime" + suffix;

            // Decimal, Money, Numeric and SmallMoney all share the runtime type decimal, unlike
            // ToSqlDbType, which keeps Money and SmallMoney distinct.
            case SqlNativeType.Decimal:
            case SqlNativeType.Money:
            case SqlNativeType.Numeric:
            case SqlNativeType.SmallMoney:
               isValueType = true;
               return "Decimal" + suffix;

            case SqlNativeType.Text:
            case SqlNativeType.Char:
            case SqlNativeType.NText:
            case SqlNativeType.NChar:
            case SqlNativeType.NVarChar:
            case SqlNativeType.VarChar:
               isValueType = false;
               return "String";

            // All four byte-oriented types give the same "Binary" name, matching the Binary type
            // GetClosestRuntimeType gives for their SqlDbType counterparts.
            case SqlNativeType.Timestamp:
            case SqlNativeType.VarBinary:
            case SqlNativeType.Binary:
            case SqlNativeType.Image:
               isValueType = false;
               return "Binary";

            case SqlNativeType.Xml:
               // XDocument is a reference type! no nullable!
               isValueType = false;
               return "XDocument";

            // Hierarchyid is listed only to make its fallback to "Object" explicit; it behaves the
            // same as any unknown value.
            case SqlNativeType.Hierarchyid:
            default:
               isValueType = false;
               return "Object";
         }
      }

      /// <summary>
      /// These SqlNativeType overloads lack 'this', so they are not extension methods and must be
      /// called as DbTypeSystem.HasPrecision(type). Only Decimal reports true.
      /// </summary>
      public static bool HasPrecision(SqlNativeType type)
      {
         return type == SqlNativeType.Decimal;
      }

      public static bool HasScale(SqlNativeType type)
      {
         return type == SqlNativeType.Decimal;
      }

      /// <summary>
      /// The same six character and binary types as the SqlDbType version report a size, so Text,
      /// NText, Image and Xml return false.
      /// </summary>
      public static bool HasSize(SqlNativeType type)
      {
         switch (type)
         {
            case SqlNativeType.VarBinary:
            case SqlNativeType.Binary:
            case SqlNativeType.Char:
            case SqlNativeType.NChar:
            case SqlNativeType.NVarChar:
            case SqlNativeType.VarChar:
               return true;

            default:
               return false;
         }
      }
   }
}
