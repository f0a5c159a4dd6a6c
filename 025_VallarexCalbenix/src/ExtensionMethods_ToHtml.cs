/*
 * Extension methods that turn strings, numbers, dates, SQL nullable types, arbitrary objects and
 * data-reader columns into text for HTML output. Strings go through HttpUtility.HtmlEncode. Masked
 * numbers use the Italian number format, while unmasked numbers and dates use the current culture.
 * The Sql wrapper overloads check IsNull first and return either a caller-supplied placeholder or
 * an empty string. Otherwise they pass the unwrapped value to the matching plain-type overload, so
 * the formatting rules live in the decimal, int, DateTime and string methods.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Data.SqlTypes;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_ToHtml
    {
        #region string

        public static String ToHtml(this string value)
        {
            return HttpUtility.HtmlEncode(value);
        }

        #endregion

        #region decimal
		
		public static string ToHtml(this decimal value)
        {
            return value.ToString();
        }  
  
        /// <summary>
        /// The mask is applied with Italian number formatting, where ',' is the decimal mark and
        /// '.' separates thousands, whatever the thread culture is.
        /// </summary>
        public static string ToHtml(this decimal value, string mask)
        {
            return value.ToString(mask, CultureInfo.CreateSpecificCulture("it").NumberFormat);
        }

        public static string ToHtml(this decimal value, int decimals)
        {
            return ToHtml(value, decimals, true);
        }

        /// <summary>
        /// Builds a custom mask and hands it to the masked overload. Example: 1234.5 with decimals
        /// 2 and separators on gives "#,0.00", rendered as 1.234,50. Decimals 0 keeps "#,0" with no
        /// fraction, and any negative count throws ArgumentException.
        /// </summary>
        public static string ToHtml(this decimal value, int decimals, bool useThousandSeparator)
        {
            string format = (useThousandSeparator ? "#,0" : "#0");
            if (decimals > 0)
            {
                // Two decimals use a literal suffix. Other positive counts append a point and the
                // result of ExtensionMethodsString.Replicate for "0" and the count.
                if (decimals != 2)
                {
                    format += "." + ExtensionMethodsString.Replicate("0", decimals);
                }
                else
                {
                    format += ".00";
                }
            }
            else if (decimals != 0)
            {
                throw new ArgumentException("Il numero di decimali deve essere >= 0", "decimals");
            }
            return ToHtml(value, format);
        }

        #endregion

        #region int

        /// <summary>
        /// With no mask, the current culture's integer formatting applies, unlike the masked
        /// overloads.
        /// </summary>
        public static string ToHtml(this int value)
        {
            return value.ToString();
        }

        public static string ToHtml(this int value, string mask)
        {
            return value.ToString(mask, CultureInfo.CreateSpecificCulture("it").NumberFormat);
        }

        /// <summary>
        /// Example: 1234567 with separators gives 1.234.567 under the Italian format, and 1234567
        /// without them.
        /// </summary>
        public static string ToHtml(this int value, bool useThousandSeparator)
        {
            string format = (useThousandSeparator ? "#,0" : "#0");
            return ToHtml(value, format);
        }

        #endregion

        #region DateTime

        /// <summary>
        /// Short date pattern "d" in the current culture, so the time part is dropped.
        /// </summary>
        public static string ToHtml(this DateTime value)
        {
            return ToHtml(value, "d");
        }

        /// <summary>
        /// keepTime switches to "G", which is the short date plus the long time.
        /// </summary>
        public static string ToHtml(this DateTime value, bool keepTime)
        {
            return ToHtml(value, (keepTime ? "G" : "d"));
        }

        public static String ToHtml(this DateTime value, String format)
        {
            return value.ToString(format);
        }

        #endregion

        #region SqlType

        /// <summary>
        /// Covers SQL types without their own overload. A non-null value's ToString() output is
        /// HTML-encoded, and null yields an empty string.
        /// </summary>
        public static string ToHtml(this INullable value)
        {
            return ToHtml(value, String.Empty);
        }
        public static string ToHtml(this INullable value, string valueForNull)
        {
            return (!value.IsNull ? ToHtml(value.ToString()) : valueForNull);
        }

        public static string ToHtml(this SqlString value)
        {
            return !value.IsNull ? value.Value.ToHtml() : String.Empty;
        }
        public static string ToHtml(this SqlString value, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml() : valueForNull);
        }


        public static string ToHtml(this SqlInt32 value)
        {
            return (!value.IsNull ? value.Value.ToHtml() : String.Empty); ;
        }
        public static string ToHtml(this SqlInt32 value, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml() : valueForNull);
        }


        public static string ToHtml(this SqlDateTime value)
        {
            return (!value.IsNull ? value.Value.ToHtml() : String.Empty); ;
        }
        public static string ToHtml(this SqlDateTime value, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml() : valueForNull);
        }
        public static string ToHtml(this SqlDateTime value, bool keepTime)
        {
            return (!value.IsNull ? value.Value.ToHtml(keepTime) : String.Empty); ;
        }
        public static string ToHtml(this SqlDateTime value, bool keepTime, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml(keepTime) : valueForNull);
        }
        public static string ToHtml(this SqlDateTime value, string format, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml(format) : valueForNull);
        }

        /// <summary>
        /// Unwraps to a System.Decimal, so non-null values use the unmasked current-culture decimal
        /// formatting.
        /// </summary>
        public static string ToHtml(this SqlDecimal value)
        {
            return ToHtml(value, String.Empty);
        }
        public static string ToHtml(this SqlDecimal value, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml() : valueForNull);
        }
        public static string ToHtml(this SqlDecimal value, string mask, string valueForNull)
        {
            return (!value.IsNull ? value.Value.ToHtml(mask) : valueForNull);
        }

        public static string ToHtml(this SqlDecimal value, int decimals)
        {
            return ToHtml(value, decimals, String.Empty, true);
        }
        public static string ToHtml(this SqlDecimal value, int decimals, string valueForNull)
        {
            return ToHtml(value, decimals, valueForNull, true);
        }
        /// <summary>
        /// Both shorter decimals overloads end here with separators on. Null values skip the
        /// decimals check, so a negative count throws only for non-null input.
        /// </summary>
        public static string ToHtml(this SqlDecimal value, int decimals, string valueForNull, bool useThousandSeparator)
        {
            return (!value.IsNull ? value.Value.ToHtml(decimals, useThousandSeparator) : valueForNull);
        }

        #endregion

        #region object

        /// <summary>
        /// Converts the object with its own ToString() and then encodes it. A null receiver throws
        /// NullReferenceException because the body dereferences it.
        /// </summary>
        public static string ToHtml(this object obj)
        {
            return ToHtml(obj.ToString());
        }

        #endregion

        #region SqlDataReader
        /// <summary>
        /// Reads column i, trims trailing whitespace, then encodes. A database NULL comes back as
        /// DBNull, whose ToString() is empty.
        /// </summary>
        public static string ToHtml(this SqlDataReader dr, int i)
        {
            return dr[i].ToString().TrimEnd().ToHtml();
        }
        /// <summary>
        /// Unlike the index overload, the by-name lookup does not trim trailing whitespace.
        /// </summary>
        public static string ToHtml(this SqlDataReader dr, string name)
        {
            return dr[name].ToString().ToHtml();
        }
        #endregion
    }
}
