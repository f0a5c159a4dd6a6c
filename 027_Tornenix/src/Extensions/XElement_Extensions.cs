/*
 * Reads typed values from an XElement's attributes or child elements and falls back to a
 * caller-given default when the attribute or element is missing or its text does not parse; parse
 * failures become the default instead of exceptions. The integral, decimal, boolean and enum
 * readers format the default as text when the source is missing and pass that text through the
 * same TryParse, so one parse step covers both cases. The floating-point and DateTime readers skip
 * the parse and return the default directly. A separate helper adds an attribute to a list of
 * XObject only when its value differs from a default.
 */
namespace Tornenix.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Xml.Linq;

	public static class XElement_Extensions
	{
		/// <summary>
		/// Returns null only when the attribute is absent; an attribute written as empty gives ""
		/// instead.
		/// </summary>
		public static string? AttributeValueOrDefault(this XElement xml, XName attributeName)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			return attribute?.Value;
		}

		/// <summary>
		/// Unlike the typed overloads, this one never parses, so an empty attribute yields "" and
		/// not the default.
		/// </summary>
		public static string AttributeValueOrDefault(this XElement xml, XName attributeName, string defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string result = attribute != null ? attribute.Value : defaultValue;

			return result;
		}

		public static bool AttributeValueOrDefault(this XElement xml, XName attributeName, bool defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// When the attribute is missing, the default becomes "True" or "False", which parses
			// back to itself, so the missing case needs no separate branch.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			// bool.TryParse ignores case and surrounding whitespace, so " TRUE " reads as true,
			// while "1" or "yes" fall back to the default.
			if (!bool.TryParse(splitString, out var parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static sbyte AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// A missing attribute turns the default into text such as "-5", and that text parses
			// back to the same value.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			sbyte parsedValue;

			// The integer TryParse uses the current culture with leading or trailing whitespace
			// and a sign allowed but no decimal point or thousands separator, so "3.0" gives the
			// default; out-of-range text such as "200" for sbyte does too.
			if (!sbyte.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static byte AttributeValueOrDefault(this XElement xml, XName attributeName, byte defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			byte parsedValue;

			// For byte, "-1" and "256" are out of range and fall back to the default.
			if (!byte.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static short AttributeValueOrDefault(this XElement xml, XName attributeName, short defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			short parsedValue;

			// Text outside -32768..32767, such as "40000", returns the default.
			if (!short.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static ushort AttributeValueOrDefault(this XElement xml, XName attributeName, ushort defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			ushort parsedValue;

			// Text such as "-1" or "70000" falls outside 0..65535 and returns the default.
			if (!ushort.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static int AttributeValueOrDefault(this XElement xml, XName attributeName, int defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			int parsedValue;

			// With the default integer style, "1,000" and "1e3" both fail, so the default is
			// returned.
			if (!int.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static uint AttributeValueOrDefault(this XElement xml, XName attributeName, uint defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			uint parsedValue;

			// A leading minus on a nonzero value, such as "-3", is out of range for uint and
			// returns the default.
			if (!uint.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static long AttributeValueOrDefault(this XElement xml, XName attributeName, long defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			long parsedValue;

			// Only whole numbers in the long range parse; anything else returns the default.
			if (!long.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static ulong AttributeValueOrDefault(this XElement xml, XName attributeName, ulong defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			ulong parsedValue;

			// Negative text, other than zero, is out of range for ulong and returns the default.
			if (!ulong.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static decimal AttributeValueOrDefault(this XElement xml, XName attributeName, decimal defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// The default is formatted in the invariant culture so that its "." matches the
			// invariant parse below, and the missing case round-trips to the same value.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString(CultureInfo.InvariantCulture);

			decimal parsedValue;

			// A sign and a decimal point are admitted, no exponent or whitespace, so " 2" falls
			// back to the default; the point must be "." whatever the current culture.
			if (!decimal.TryParse(
					splitString,
					NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign,
					CultureInfo.InvariantCulture,
					out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static double AttributeValueOrDefault(this XElement xml, XName attributeName, double defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			double parsedValue;

			// The float style admits a sign and an exponent, as the attribute's writer gives them
			// ("-1.5", "1E-05").
			if (attribute != null && double.TryParse(
				attribute.Value,
				NumberStyles.Float,
				CultureInfo.InvariantCulture,
				out parsedValue))
			{
				return parsedValue;
			}

			// Reached when the attribute is missing or its text is not an invariant number, such
			// as "1,5" or "1,000", since thousands separators are not allowed; the default is
			// returned unchanged, with no round trip.
			return defaultValue;
		}

		public static float AttributeValueOrDefault(this XElement xml, XName attributeName, float defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			float parsedValue;

			if (attribute != null && float.TryParse(
					attribute.Value,
					NumberStyles.Float,
					CultureInfo.InvariantCulture,
					out parsedValue))
			{
				// Same rules as the double overload: invariant culture, float style, and the
				// default returned directly on a miss.
				return parsedValue;
			}

			return defaultValue;
		}

		public static DateTime AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			DateTime parsedValue;

			// The parse uses the current culture, so an ambiguous day/month order is read
			// according to that culture, and a value with an offset or "Z" is converted to local
			// time.
			if (attribute != null && DateTime.TryParse(attribute.Value, out parsedValue))
			{
				return parsedValue;
			}

			return defaultValue;
		}

		public static bool? AttributeValueOrDefault(this XElement xml, XName attributeName, bool? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// For a null default, Nullable ToString gives "", which fails to parse, so a missing
			// attribute returns null; a non-null default round-trips as in the bool overload.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			bool? parsedValue;

			if (bool.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static sbyte? AttributeValueOrDefault(this XElement xml, XName attributeName, sbyte? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// The nullable integer readers match their non-nullable forms, except that a null
			// default makes both a missing attribute and bad text return null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			sbyte? parsedValue;

			if (sbyte.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static byte? AttributeValueOrDefault(this XElement xml, XName attributeName, byte? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Example: with default null, "abc" returns null, and "7" returns 7.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			byte? parsedValue;

			if (byte.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static short? AttributeValueOrDefault(this XElement xml, XName attributeName, short? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Out-of-range text such as "40000" returns the default, which may be null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			short? parsedValue;

			if (short.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static ushort? AttributeValueOrDefault(this XElement xml, XName attributeName, ushort? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Same as the other nullable readers: the range is 0..65535, and a miss returns the
			// default, which may be null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			ushort? parsedValue;

			if (ushort.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static int? AttributeValueOrDefault(this XElement xml, XName attributeName, int? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// A missing attribute with default 5 formats "5" and parses it back to 5; with default
			// null it returns null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			int? parsedValue;

			if (int.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static uint? AttributeValueOrDefault(this XElement xml, XName attributeName, uint? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Negative nonzero text returns the default, which may be null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			uint? parsedValue;

			if (uint.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static long? AttributeValueOrDefault(this XElement xml, XName attributeName, long? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Only whole numbers in the long range parse; anything else returns the default, which
			// may be null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			long? parsedValue;

			if (long.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static ulong? AttributeValueOrDefault(this XElement xml, XName attributeName, ulong? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Text outside the ulong range, including negatives, returns the default, which may be
			// null.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			ulong? parsedValue;

			if (ulong.TryParse(splitString, out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static decimal? AttributeValueOrDefault(this XElement xml, XName attributeName, decimal? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// Here the default is formatted in the current culture while the parse is invariant;
			// if that text fails to parse, the else branch still returns the default, so a missing
			// attribute yields the default either way.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			decimal? parsedValue;

			if (decimal.TryParse(
					splitString,
					NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign,
					CultureInfo.InvariantCulture,
					out var parsedValue2))
			{
				parsedValue = parsedValue2;
			}
			else
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static double? AttributeValueOrDefault(this XElement xml, XName attributeName, double? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			// No round trip is done here, so a missing attribute returns the default directly,
			// even when it is null.
			if (attribute != null && double.TryParse(
				attribute.Value,
				NumberStyles.Float,
				CultureInfo.InvariantCulture,
				out var parsedValue2))
			{
				return parsedValue2;
			}

			return defaultValue;
		}

		public static float? AttributeValueOrDefault(this XElement xml, XName attributeName, float? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			// Invariant float-style parse; a miss returns the default, which may be null.
			if (attribute != null && float.TryParse(
					attribute.Value,
					NumberStyles.Float,
					CultureInfo.InvariantCulture,
					out var parsedValue2))
			{
				return parsedValue2;
			}

			return defaultValue;
		}

		public static DateTime? AttributeValueOrDefault(this XElement xml, XName attributeName, DateTime? defaultValue)
		{
			XAttribute? attribute = xml.Attribute(attributeName);

			// Current-culture parse as in the non-nullable DateTime reader; a miss returns the
			// default, which may be null.
			if (attribute != null && DateTime.TryParse(attribute.Value, out var parsedValue2))
			{
				return parsedValue2;
			}

			return defaultValue;
		}

		/// <summary>
		/// Exact-type overloads win over this generic one in overload resolution, so it serves enum
		/// types; T must be an enum, since Enum.TryParse throws ArgumentException for any other
		/// struct.
		/// </summary>
		public static T AttributeValueOrDefault<T>(this XElement xml, XName attributeName, T defaultValue) where T : struct
		{
			XAttribute? attribute = xml.Attribute(attributeName);
			// An enum default formats as its name, or as "A, B" for combined flags, and
			// Enum.TryParse reads both forms back to the same value.
			string splitString = attribute != null ? attribute.Value : defaultValue.ToString();

			// Matching is case-sensitive, so "red" fails against a member named "Red"; numeric
			// text such as "7" parses even when no member has that value.
			if (!Enum.TryParse(splitString, false, out T parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		/// <summary>
		/// Returns false and adds nothing when the value equals the default, so defaults are left
		/// out of the output. A null reference value is accepted only with a null default, because
		/// an XAttribute cannot hold null; otherwise it throws. Example: propValue 5 with default 0
		/// adds the attribute and returns true, while 0 with default 0 returns false.
		/// </summary>
		public static bool AddAttributeCheckDefault<T>(this List<XObject> list, string propName, T propValue, T defaultValue) where T : IComparable
		{
			if (typeof(T).IsClass && propValue == null)
			{
				if (defaultValue != null)
				{
					throw new Exception("propValue null con defaultValue != null non ammesso (non si posso serizalizzare com XAttribute valori null)");
				}
				return false;
			}
			// The comparison uses Equals, not IComparable, so for strings it is ordinal and
			// case-sensitive: "A" against the default "a" is added.
			if (propValue.Equals(defaultValue))
				return false;
			// The XAttribute constructor formats the value itself, and the string name converts to
			// an XName, so a name that is not valid XML throws here.
			list.Add(new XAttribute(propName, propValue));
			return true;
		}

		/// <summary>
		/// XElement.Value joins the text of all descendants, so
		/// &lt;n&gt;&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;&lt;/n&gt; reads as "12"; a missing
		/// element gives null, while an empty one gives "".
		/// </summary>
		public static string? ElementValueOrDefault(this XElement xml, XName elementName)
		{
			XElement? element = xml.Element(elementName);
			string? result = element?.Value;

			return result;
		}

		/// <summary>
		/// An empty element gives "" here, not the default.
		/// </summary>
		public static string ElementValueOrDefault(this XElement xml, XName elementName, string defaultValue)
		{
			XElement? element = xml.Element(elementName);
			string result = element != null ? element.Value : defaultValue;

			return result;
		}

		public static bool ElementValueOrDefault(this XElement xml, XName elementName, bool defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Same round trip as the attribute bool reader, but on the element's concatenated
			// text.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			if (!bool.TryParse(splitString, out bool parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static sbyte ElementValueOrDefault(this XElement xml, XName elementName, sbyte defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Surrounding whitespace inside the element, as in "<n> 5 </n>", is allowed by the
			// integer parse.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			sbyte parsedValue;

			if (!sbyte.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static byte ElementValueOrDefault(this XElement xml, XName elementName, byte defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Text outside 0..255 returns the default.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			byte parsedValue;

			if (!byte.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static int ElementValueOrDefault(this XElement xml, XName elementName, short defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Text outside -32768..32767 returns the default.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			short parsedValue;

			if (!short.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static int ElementValueOrDefault(this XElement xml, XName elementName, ushort defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Text outside 0..65535 returns the default.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			ushort parsedValue;

			if (!ushort.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static int ElementValueOrDefault(this XElement xml, XName elementName, int defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// A child element inside the number, as in <n>1<x/>2</n>, is read as "12".
			string splitString = element != null ? element.Value : defaultValue.ToString();

			int parsedValue;

			if (!int.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static uint ElementValueOrDefault(this XElement xml, XName elementName, uint defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Negative nonzero text returns the default.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			uint parsedValue;

			if (!uint.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static long ElementValueOrDefault(this XElement xml, XName elementName, long defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Only whole numbers in the long range parse.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			long parsedValue;

			if (!long.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static ulong ElementValueOrDefault(this XElement xml, XName elementName, ulong defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Text outside the ulong range returns the default.
			string splitString = element != null ? element.Value : defaultValue.ToString();

			ulong parsedValue;

			if (!ulong.TryParse(splitString, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static decimal ElementValueOrDefault(this XElement xml, XName elementName, decimal defaultValue)
		{
			XElement? element = xml.Element(elementName);
			// Like the attribute reader, element decimals use the invariant culture, as XElement
			// writes them, so the separator is "." whatever the thread culture.
			string splitString = element != null ? element.Value : defaultValue.ToString(CultureInfo.InvariantCulture);

			decimal parsedValue;

			// Unlike the attribute decimal reader, the float style also allows whitespace and an
			// exponent, so "1E2" reads as 100 here but falls back to the default in an attribute.
			if (!decimal.TryParse(splitString, NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue))
			{
				parsedValue = defaultValue;
			}

			return parsedValue;
		}

		public static double ElementValueOrDefault(this XElement xml, XName elementName, double defaultValue)
		{
			XElement? element = xml.Element(elementName);

			double parsedValue;

			// Element doubles and floats also use the invariant parse of the attribute overloads.
			if (element != null && double.TryParse(element.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue))
			{
				return parsedValue;
			}

			// Reached for a missing element or text that does not parse, such as "1,5"; the
			// default is returned without a round trip.
			return defaultValue;
		}

		public static float ElementValueOrDefault(this XElement xml, XName elementName, float defaultValue)
		{
			XElement? element = xml.Element(elementName);

			float parsedValue;

			if (element != null && float.TryParse(element.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue))
			{
				return parsedValue;
			}

			// A missing element or bad text returns the default directly.
			return defaultValue;
		}

		public static DateTime ElementValueOrDefault(this XElement xml, XName elementName, DateTime defaultValue)
		{
			XElement? element = xml.Element(elementName);

			DateTime parsedValue;

			// As with attributes, the parse follows the current culture, and a value with an
			// offset or "Z" comes back in local time.
			if (element != null && DateTime.TryParse(element.Value, out parsedValue))
			{
				return parsedValue;
			}

			return defaultValue;
		}
	}
}
