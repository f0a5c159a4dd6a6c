/*
 * Reads typed values from XML attributes and child elements. Each reader falls back to a
 * caller-supplied default when the node is missing or its text does not parse. The type of the
 * default selects the parser through overload resolution: a literal 5 picks the int reader, while
 * (byte)5 picks the byte reader. The nullable overloads let a null default stand for "absent or
 * invalid". AddAttributeCheckDefault works the other way round: it writes an attribute only when
 * the value differs from its default, so a reader given the same default restores any omitted
 * value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;

namespace DravaNia
{
    public static class XElement_Extensions
    {
        /// <summary>
        /// This overload has no default: a missing attribute gives null, while an empty attribute
        /// gives the empty string.
        /// </summary>
        public static string AttributeValueOrDefault(this XElement xml, XName attributeName)
        {
            var attr = xml.Attribute(attributeName);
            return attr == null ? null : attr.Value;
        }

        /// <summary>
        /// An attribute that is present but empty returns "" rather than defaultValue. Only a
        /// missing attribute falls back.
        /// </summary>
        public static string AttributeValueOrDefault(this XElement xml, XName attributeName, string defaultValue)
        {
            var attr = xml.Attribute(attributeName);
            return attr == null ? defaultValue : attr.Value;
        }

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any letter case, with surrounding whitespace.
        /// Text such as "1" or "yes" yields defaultValue.
        /// </summary>
        public static bool AttributeValueOrDefault(this XElement xml, XName attributeName, bool defaultValue)
        {
            bool v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !bool.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// The integer overloads parse with the current culture's integer style. A sign and
        /// surrounding whitespace are allowed, but a decimal point or group separator is not, so
        /// "3.0" returns the default. Overflow also falls back: "200" returns defaultValue here
        /// because sbyte stops at 127.
        /// </summary>
        public static sbyte AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte defaultValue)
        {
            sbyte v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !sbyte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// As an unsigned type, byte rejects both "-1" and "256", which then return defaultValue.
        /// </summary>
        public static byte AttributeValueOrDefault(this XElement xml, XName attributeName, byte defaultValue)
        {
            byte v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !byte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static short AttributeValueOrDefault(this XElement xml, XName attributeName, short defaultValue)
        {
            short v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !short.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static ushort AttributeValueOrDefault(this XElement xml, XName attributeName, ushort defaultValue)
        {
            ushort v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !ushort.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Text above 2147483647, such as "3000000000", fails int.TryParse and returns
        /// defaultValue. The long overload reads such numbers.
        /// </summary>
        public static int AttributeValueOrDefault(this XElement xml, XName attributeName, int defaultValue)
        {
            int v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !int.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static uint AttributeValueOrDefault(this XElement xml, XName attributeName, uint defaultValue)
        {
            uint v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !uint.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static long AttributeValueOrDefault(this XElement xml, XName attributeName, long defaultValue)
        {
            long v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !long.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// A negative value such as "-1" falls back to defaultValue.
        /// </summary>
        public static ulong AttributeValueOrDefault(this XElement xml, XName attributeName, ulong defaultValue)
        {
            ulong v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !ulong.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// AllowDecimalPoint with AllowLeadingSign rejects thousands separators and exponents, so
        /// "1,000.5" returns the default while "1.5" and "-1.5" parse; the invariant culture makes
        /// the dot the only decimal separator on any server.
        /// </summary>
        public static decimal AttributeValueOrDefault(this XElement xml, XName attributeName, decimal defaultValue)
        {
            decimal v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !decimal.TryParse(attr.Value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// The float number style accepts a leading sign and an exponent, so "2.5", "-2.5" and
        /// "2.5E3" parse.
        /// </summary>
        public static double AttributeValueOrDefault(this XElement xml, XName attributeName, double defaultValue)
        {
            double v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !double.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Parses like the double reader, then keeps the result in single precision. "0.1" becomes
        /// the nearest float, which is not equal to the double 0.1.
        /// </summary>
        public static float AttributeValueOrDefault(this XElement xml, XName attributeName, float defaultValue)
        {
            float v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !float.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }


        /// <summary>
        /// DateTime.TryParse uses the current culture, so whether a numeric date is read day-first
        /// or month-first depends on the machine. A value without an offset comes back with an
        /// unspecified kind.
        /// </summary>
        public static DateTime AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime defaultValue)
        {
            DateTime v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !DateTime.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }


        /// <summary>
        /// Each nullable overload parses exactly like its non-nullable counterpart. A successful
        /// parse is converted to the nullable type, so a null default lets the caller tell a
        /// missing or invalid node from a real value.
        /// </summary>
        public static bool? AttributeValueOrDefault(this XElement xml, XName attributeName, bool? defaultValue)
        {
            bool v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !bool.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static sbyte? AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte? defaultValue)
        {
            sbyte v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !sbyte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static byte? AttributeValueOrDefault(this XElement xml, XName attributeName, byte? defaultValue)
        {
            byte v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !byte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static short? AttributeValueOrDefault(this XElement xml, XName attributeName, short? defaultValue)
        {
            short v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !short.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static ushort? AttributeValueOrDefault(this XElement xml, XName attributeName, ushort? defaultValue)
        {
            ushort v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !ushort.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static int? AttributeValueOrDefault(this XElement xml, XName attributeName, int? defaultValue)
        {
            int v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !int.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static uint? AttributeValueOrDefault(this XElement xml, XName attributeName, uint? defaultValue)
        {
            uint v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !uint.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static long? AttributeValueOrDefault(this XElement xml, XName attributeName, long? defaultValue)
        {
            long v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !long.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static ulong? AttributeValueOrDefault(this XElement xml, XName attributeName, ulong? defaultValue)
        {
            ulong v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !ulong.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Same parsing rules as the non-nullable overloads.
        /// </summary>
        public static decimal? AttributeValueOrDefault(this XElement xml, XName attributeName, decimal? defaultValue)
        {
            decimal v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !decimal.TryParse(attr.Value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static double? AttributeValueOrDefault(this XElement xml, XName attributeName, double? defaultValue)
        {
            double v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !double.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static float? AttributeValueOrDefault(this XElement xml, XName attributeName, float? defaultValue)
        {
            float v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !float.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Uses the same culture-dependent parsing as the non-nullable DateTime reader.
        /// </summary>
        public static DateTime? AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime? defaultValue)
        {
            DateTime v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !DateTime.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// This reader is chosen when no concrete overload fits, such as with an enum-typed
        /// default. Enum.TryParse accepts member names case-sensitively, comma-separated names for
        /// flags, and plain numbers, so "42" parses even when no member has that value. T must be
        /// an enum type; any other struct makes Enum.TryParse throw instead of returning the
        /// default.
        /// </summary>
        public static T AttributeValueOrDefault<T>(this XElement xml, XName attributeName, T defaultValue) where T: struct
        {
            T v;
            var attr = xml.Attribute(attributeName);
            if (attr == null || !Enum.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Appends an XAttribute to list only when propValue differs from defaultValue by Equals,
        /// and returns whether it did. For example, ("port", 8080, 80) adds port="8080" and returns
        /// true, while ("port", 80, 80) adds nothing and returns false. The IComparable constraint
        /// rules out nullable value types, so only a reference-type value can be null here.
        /// </summary>
        public static bool AddAttributeCheckDefault<T>(this List<XObject> list, string propName, T propValue, T defaultValue) where T : IComparable
        {
            // A null value with a null default is simply skipped. Skipping a null that has a
            // non-null default would make a reader restore the default instead of null, so that
            // case throws instead.
            if (typeof(T).IsClass && propValue == null)
            {
                if (defaultValue == null)
                {
                    return false;
                }

                throw new Exception("propValue null con defaultValue != null non ammesso (non si posso serizalizzare com XAttribute valori null)");    // perchè non si posso serizalizzare com XAttribute valori null
            }

            // Here propValue is known to be non-null, so Equals can be called on it. For strings
            // the comparison is ordinal and case-sensitive.
            if (propValue.Equals(defaultValue))
            {
                return false;
            }

            list.Add(new XAttribute(propName, propValue));
            return true;
        }


        /// <summary>
        /// XElement.Value joins the text of all descendants, so a child that contains nested
        /// elements yields their combined text. A missing child gives null.
        /// </summary>
        public static string ElementValueOrDefault(this XElement xml, XName elementName)
        {
            XElement el = xml.Element(elementName);
            return el == null ? null : el.Value;
        }

        /// <summary>
        /// Only the first child with this name is read, because XElement.Element returns the first
        /// match.
        /// </summary>
        public static string ElementValueOrDefault(this XElement xml, XName elementName, string defaultValue)
        {
            XElement el = xml.Element(elementName);
            return el == null ? defaultValue : el.Value;
        }

        public static bool ElementValueOrDefault(this XElement xml, XName elementName, bool defaultValue)
        {
            bool v;
            var attr = xml.Element(elementName);
            if (attr == null || !bool.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static sbyte ElementValueOrDefault(this XElement xml, XName elementName, sbyte defaultValue)
        {
            sbyte v;
            var attr = xml.Element(elementName);
            if (attr == null || !sbyte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static byte ElementValueOrDefault(this XElement xml, XName elementName, byte defaultValue)
        {
            byte v;
            var attr = xml.Element(elementName);
            if (attr == null || !byte.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// The short and ushort element readers return int. Both the parsed value and the default
        /// are widened, so callers assign the result to int or cast it back.
        /// </summary>
        public static int ElementValueOrDefault(this XElement xml, XName elementName, short defaultValue)
        {
            short v;
            var attr = xml.Element(elementName);
            if (attr == null || !short.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static int ElementValueOrDefault(this XElement xml, XName elementName, ushort defaultValue)
        {
            ushort v;
            var attr = xml.Element(elementName);
            if (attr == null || !ushort.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static int ElementValueOrDefault(this XElement xml, XName elementName, int defaultValue)
        {
            int v;
            var attr = xml.Element(elementName);
            if (attr == null || !int.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static uint ElementValueOrDefault(this XElement xml, XName elementName, uint defaultValue)
        {
            uint v;
            var attr = xml.Element(elementName);
            if (attr == null || !uint.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static long ElementValueOrDefault(this XElement xml, XName elementName, long defaultValue)
        {
            long v;
            var attr = xml.Element(elementName);
            if (attr == null || !long.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static ulong ElementValueOrDefault(this XElement xml, XName elementName, ulong defaultValue)
        {
            ulong v;
            var attr = xml.Element(elementName);
            if (attr == null || !ulong.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Like the double and float attribute readers, the floating-point element overloads parse
        /// with the invariant culture, as XElement writes them, so "1.5" reads the same everywhere.
        /// </summary>
        public static decimal ElementValueOrDefault(this XElement xml, XName elementName, decimal defaultValue)
        {
            // Unlike the decimal attribute reader, the Float style here also accepts an exponent
            // and surrounding whitespace. As an element, "1.5E2" reads as 150; as an attribute,
            // the same text falls back to the default.
            decimal v;
            var attr = xml.Element(elementName);
            if (attr == null || !decimal.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        public static double ElementValueOrDefault(this XElement xml, XName elementName, double defaultValue)
        {
            double v;
            var attr = xml.Element(elementName);
            if (attr == null || !double.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }


        public static float ElementValueOrDefault(this XElement xml, XName elementName, float defaultValue)
        {
            float v;
            var attr = xml.Element(elementName);
            if (attr == null || !float.TryParse(attr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                return defaultValue;
            }

            return v;
        }

        /// <summary>
        /// Parses with the current culture, like the DateTime attribute reader, so the same text
        /// can read differently on machines with different regional settings.
        /// </summary>
        public static DateTime ElementValueOrDefault(this XElement xml, XName elementName, DateTime defaultValue)
        {
            DateTime v;
            var attr = xml.Element(elementName);
            if (attr == null || !DateTime.TryParse(attr.Value, out v))
            {
                return defaultValue;
            }

            return v;
        }

    }

}
