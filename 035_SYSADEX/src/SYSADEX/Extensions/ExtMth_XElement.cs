/*
 * Reads typed values from the attributes and child elements of an XElement, and returns a
 * caller-given default when the node is missing or its text does not parse. Every reader looks up
 * the first attribute or direct child with the exact XName, namespace included, and then applies
 * the matching TryParse. The static type of the default argument decides which overload runs and
 * therefore how the text is parsed. Decimal, double and float use the invariant culture, while the
 * integer, bool and DateTime overloads use TryParse without a culture. AddAttributeCheckDefault is
 * the writing side: it collects attributes in a list only when a value differs from its default,
 * so a reader given the same default gets that value back when the attribute was left out.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Globalization;

namespace SYSADEX.Extensions
{
    public static class ExtMth_XElement
    {
        #region metodi da Extensions.XML

        /// <summary>
        /// Returns null when no attribute has this name. An attribute that is present but empty
        /// returns "", not null.
        /// </summary>
        public static String AttributeValueOrDefault(this XElement xml, XName attributeName)
        {
            XAttribute attr = xml.Attribute(attributeName);
            return attr == null ? null : attr.Value;
        }
        /// <summary>
        /// Same lookup with the caller's fallback instead of null; an empty attribute still yields
        /// "" rather than defaultValue.
        /// </summary>
        public static String AttributeValueOrDefault(this XElement xml, XName attributeName, String defaultValue)
        {
            XAttribute attr = xml.Attribute(attributeName);
            return attr == null ? defaultValue : attr.Value;
        }
        /// <summary>
        /// bool.TryParse accepts only "true" or "false" in any letter case, with optional
        /// surrounding whitespace. So "True" gives true, while "1", "yes" or "" all give
        /// defaultValue.
        /// </summary>
        public static bool AttributeValueOrDefault(this XElement xml, XName attributeName, bool defaultValue)
        {
            bool value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !bool.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// The integer overloads parse with the current culture and accept only an optional sign,
        /// digits and surrounding whitespace. A value outside the type's range fails instead of
        /// wrapping: "-128" parses, but "-129" and "200" return defaultValue.
        /// </summary>
        public static sbyte AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte defaultValue)
        {
            sbyte value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !sbyte.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// For byte, "255" parses, while "256" and "-1" return defaultValue.
        /// </summary>
        public static byte AttributeValueOrDefault(this XElement xml, XName attributeName, byte defaultValue)
        {
            byte value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !byte.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// For short, "-32768" parses, while "40000" returns defaultValue.
        /// </summary>
        public static short AttributeValueOrDefault(this XElement xml, XName attributeName, short defaultValue)
        {
            short value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !short.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static ushort AttributeValueOrDefault(this XElement xml, XName attributeName, ushort defaultValue)
        {
            ushort value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !ushort.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// A literal 0 as default selects this int overload, so reading a long needs 0L, and a uint
        /// needs 0u.
        /// </summary>
        public static int AttributeValueOrDefault(this XElement xml, XName attributeName, int defaultValue)
        {
            int value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !int.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// The unsigned overloads reject negatives: "-1" returns defaultValue and is not wrapped to
        /// the type's maximum.
        /// </summary>
        public static uint AttributeValueOrDefault(this XElement xml, XName attributeName, uint defaultValue)
        {
            uint value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !uint.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// For long, "9223372036854775807" parses; one more digit overflows and returns
        /// defaultValue.
        /// </summary>
        public static long AttributeValueOrDefault(this XElement xml, XName attributeName, long defaultValue)
        {
            long value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !long.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static ulong AttributeValueOrDefault(this XElement xml, XName attributeName, ulong defaultValue)
        {
            ulong value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !ulong.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static decimal AttributeValueOrDefault(this XElement xml, XName attributeName, decimal defaultValue)
        {
            decimal value;
            XAttribute attr = xml.Attribute(attributeName);
            // Float style is used with the invariant culture. A leading sign, exponent, decimal
            // point and surrounding whitespace are accepted, a thousands separator makes the parse
            // fail, so "-1.5" and "1e3" parse, while "1,5" returns defaultValue.
            if (attr == null || !decimal.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static double AttributeValueOrDefault(this XElement xml, XName attributeName, double defaultValue)
        {
            double value;
            XAttribute attr = xml.Attribute(attributeName);
            // Same number style as the decimal overload: "2.5", "-2.5" and "1E5" all parse.
            if (attr == null || !double.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static float AttributeValueOrDefault(this XElement xml, XName attributeName, float defaultValue)
        {
            float value;
            XAttribute attr = xml.Attribute(attributeName);
            // Same number style as the decimal overload, so negative and exponent forms parse.
            if (attr == null || !float.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// With no culture given, the text is read by the current culture's date conventions. The
        /// same day-and-month text can therefore give different values, or fail, under different
        /// culture settings, and a failure returns defaultValue.
        /// </summary>
        public static DateTime AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime defaultValue)
        {
            DateTime value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !DateTime.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// The nullable overloads parse exactly like their plain counterparts, but the fallback may
        /// be null, so a missing or unreadable attribute can return null. To select one of these
        /// overloads with a null fallback, give the default a type, for example (int?)null.
        /// </summary>
        public static bool? AttributeValueOrDefault(this XElement xml, XName attributeName, bool? defaultValue)
        {
            bool value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !bool.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Out-of-range text returns the fallback here too: with a null default, "300" gives null,
        /// not a clipped value.
        /// </summary>
        public static sbyte? AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte? defaultValue)
        {
            sbyte value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !sbyte.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static byte? AttributeValueOrDefault(this XElement xml, XName attributeName, byte? defaultValue)
        {
            byte value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !byte.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static short? AttributeValueOrDefault(this XElement xml, XName attributeName, short? defaultValue)
        {
            short value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !short.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static ushort? AttributeValueOrDefault(this XElement xml, XName attributeName, ushort? defaultValue)
        {
            ushort value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !ushort.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static int? AttributeValueOrDefault(this XElement xml, XName attributeName, int? defaultValue)
        {
            int value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !int.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static uint? AttributeValueOrDefault(this XElement xml, XName attributeName, uint? defaultValue)
        {
            uint value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !uint.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static long? AttributeValueOrDefault(this XElement xml, XName attributeName, long? defaultValue)
        {
            long value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !long.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        public static ulong? AttributeValueOrDefault(this XElement xml, XName attributeName, ulong? defaultValue)
        {
            ulong value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !ulong.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Same invariant-culture Float parse as the plain decimal overload, so "1,5" returns the
        /// fallback.
        /// </summary>
        public static decimal? AttributeValueOrDefault(this XElement xml, XName attributeName, decimal? defaultValue)
        {
            decimal value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !decimal.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static double? AttributeValueOrDefault(this XElement xml, XName attributeName, double? defaultValue)
        {
            double value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !double.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static float? AttributeValueOrDefault(this XElement xml, XName attributeName, float? defaultValue)
        {
            float value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !float.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Same current-culture DateTime parse as the plain DateTime overload; unreadable text
        /// returns the fallback, which may be null.
        /// </summary>
        public static DateTime? AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime? defaultValue)
        {
            DateTime value;
            XAttribute attr = xml.Attribute(attributeName);
            if (attr == null || !DateTime.TryParse(attr.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Adds an attribute named propName to list only when propValue differs from defaultValue,
        /// and returns true only when it added one. For int, a value of 0 with a default of 0 adds
        /// nothing and returns false, while 5 adds an attribute with the text "5" and returns true.
        /// </summary>
        public static bool AddAttributeCheckDefault<T>(this List<XObject> list, String propName, T propValue, T defaultValue) where T: IComparable
        {   //n.b.: propValue deve essere sealed e si deve fare l'override di Equals
            // The null check runs only for reference types, because a value-type propValue cannot
            // be null.
            if(typeof(T).IsClass && propValue == null)
            {
                // A null value with a null default counts as equal to the default and writes
                // nothing. A null value with a non-null default throws instead, because an
                // XAttribute cannot hold null.
                if (defaultValue == null)
                    return false;
                else
                    throw new Exception("propValue null con defaultValue != null non ammesso (non si posso serizalizzare com XAttribute valori null)");
            }

            // The comparison uses propValue's Equals, not CompareTo, even though T must implement
            // IComparable. For strings, Equals compares text exactly, so "abc" with a default of
            // "ABC" is written.
            if ( propValue.Equals(defaultValue))
                return false;
            else
            {
                // The XAttribute constructor turns the value into its text form. propName converts
                // implicitly to XName, so a name that is not valid XML throws here.
                list.Add(new XAttribute(propName, propValue));
                return true;
            }
        }

        /// <summary>
        /// Looks only at direct children, not deeper descendants. Value joins all text inside the
        /// child, including text in nested elements, so &lt;a&gt;x&lt;b&gt;y&lt;/b&gt;&lt;/a&gt;
        /// reads as "xy".
        /// </summary>
        public static String ElementValueOrDefault(this XElement xml, XName elementName)
        {
            XElement elem = xml.Element(elementName);
            return elem == null ? null : elem.Value;
        }
        /// <summary>
        /// An element that is present but has no text returns "", not defaultValue.
        /// </summary>
        public static String ElementValueOrDefault(this XElement xml, XName elementName, String defaultValue)
        {
            XElement elem = xml.Element(elementName);
            return elem == null ? defaultValue : elem.Value;
        }
        /// <summary>
        /// Same bool rules as the attribute overload, so &lt;Flag&gt; true &lt;/Flag&gt; reads as
        /// true, and &lt;Flag&gt;1&lt;/Flag&gt; returns defaultValue.
        /// </summary>
        public static bool ElementValueOrDefault(this XElement xml, XName elementName, bool defaultValue)
        {
            bool value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !bool.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Because Value collects nested text, a child holding markup such as
        /// &lt;n&gt;1&lt;b&gt;2&lt;/b&gt;&lt;/n&gt; is parsed as "12".
        /// </summary>
        public static sbyte ElementValueOrDefault(this XElement xml, XName elementName, sbyte defaultValue)
        {
            sbyte value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !sbyte.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        public static byte ElementValueOrDefault(this XElement xml, XName elementName, byte defaultValue)
        {
            byte value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !byte.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// The range check is short's, but the result is returned as an int: "40000" still returns
        /// defaultValue, and "-5" returns -5.
        /// </summary>
        public static int ElementValueOrDefault(this XElement xml, XName elementName, short defaultValue)
        {
            short value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !short.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Parsed as ushort and returned as int, so "65535" gives 65535, while "-1" and "70000"
        /// return defaultValue.
        /// </summary>
        public static int ElementValueOrDefault(this XElement xml, XName elementName, ushort defaultValue)
        {
            ushort value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !ushort.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// A literal 0 default selects this overload; other integer widths need a typed default
        /// such as 0L or (short)0.
        /// </summary>
        public static int ElementValueOrDefault(this XElement xml, XName elementName, int defaultValue)
        {
            int value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !int.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// Negative text fails for uint and returns defaultValue instead of wrapping.
        /// </summary>
        public static uint ElementValueOrDefault(this XElement xml, XName elementName, uint defaultValue)
        {
            uint value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !uint.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        public static long ElementValueOrDefault(this XElement xml, XName elementName, long defaultValue)
        {
            long value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !long.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        /// <summary>
        /// For ulong, "18446744073709551615" parses, while "-1" returns defaultValue.
        /// </summary>
        public static ulong ElementValueOrDefault(this XElement xml, XName elementName, ulong defaultValue)
        {
            ulong value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !ulong.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        public static decimal ElementValueOrDefault(this XElement xml, XName elementName, decimal defaultValue)
        {
            decimal value;
            XElement elem = xml.Element(elementName);
            // Like the attribute overloads, this parse uses the invariant culture and Float
            // number style, so "1.5" reads the same on every machine.
            if (elem == null || !decimal.TryParse(elem.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static double ElementValueOrDefault(this XElement xml, XName elementName, double defaultValue)
        {
            double value;
            XElement elem = xml.Element(elementName);
            // Invariant-culture parse, as in the decimal element overload.
            if (elem == null || !double.TryParse(elem.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }
        public static float ElementValueOrDefault(this XElement xml, XName elementName, float defaultValue)
        {
            float value;
            XElement elem = xml.Element(elementName);
            // Invariant-culture parse, as in the decimal element overload.
            if (elem == null || !float.TryParse(elem.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return defaultValue;

            return value;
        }

        /// <summary>
        /// Same current-culture DateTime parse as the attribute overload, so the result for a given
        /// text can depend on the machine's culture settings.
        /// </summary>
        public static DateTime ElementValueOrDefault(this XElement xml, XName elementName, DateTime defaultValue)
        {
            DateTime value;
            XElement elem = xml.Element(elementName);
            if (elem == null || !DateTime.TryParse(elem.Value, out value))
                return defaultValue;

            return value;
        }
        #endregion
    }
}
