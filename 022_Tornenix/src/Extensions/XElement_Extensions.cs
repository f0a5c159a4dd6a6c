/*
 * Reads XML attributes with typed fallbacks and writes attributes only when they differ from a
 * default. The typed overloads return the parsed value when the attribute exists and parses,
 * otherwise the supplied default, so missing and malformed attributes look alike.
 * AddAttributeCheckDefault appends XAttribute objects to a caller-supplied list and reports
 * whether it added one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Tornenix.Extensions;

public static class XElement_Extensions {
  /// <summary>
  /// Without a default, a missing attribute yields null, while an attribute present but empty
  /// yields an empty string.
  /// </summary>
  public static string AttributeValueOrDefault(this XElement xml, XName attributeName) => xml.Attribute(attributeName)?.Value;

  public static string AttributeValueOrDefault(this XElement xml, XName attributeName, string defaultValue) => xml.Attribute(attributeName)?.Value ?? defaultValue;
  /// <summary>
  /// bool.TryParse accepts only true or false, ignoring case and surrounding spaces, so "1" or
  /// "yes" returns the default.
  /// </summary>
  public static bool AttributeValueOrDefault(this XElement xml, XName attributeName, bool defaultValue) {
    return xml.Attribute(attributeName) is XAttribute attribute && bool.TryParse(attribute.Value, out var value) ? value : defaultValue;
  }
  public static byte AttributeValueOrDefault(this XElement xml, XName attributeName, byte defaultValue) {
    return xml.Attribute(attributeName) is XAttribute attribute && byte.TryParse(attribute.Value, out var value) ? value : defaultValue;
  }
  public static short AttributeValueOrDefault(this XElement xml, XName attributeName, short defaultValue) {
    return xml.Attribute(attributeName) is XAttribute attribute && short.TryParse(attribute.Value, out var value) ? value : defaultValue;
  }
  public static int AttributeValueOrDefault(this XElement xml, XName attributeName, int defaultValue) {
    return xml.Attribute(attributeName) is XAttribute attribute && int.TryParse(attribute.Value, out var value) ? value : defaultValue;
  }
  public static decimal AttributeValueOrDefault(this XElement xml, XName attributeName, decimal defaultValue) {
    // AllowDecimalPoint and AllowLeadingSign with invariant culture reject thousands separators and exponents,
    // so "1,000" falls back to the default; "1.5" and "-1.5" parse.
    return xml.Attribute(attributeName) is XAttribute attribute && decimal.TryParse(attribute.Value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
  }
  /// <summary>
  /// T must be an enum; Enum.TryParse is case-sensitive here and also accepts numeric text, so "7"
  /// parses even when no member has that value.
  /// </summary>
  public static T AttributeValueOrDefault<T>(this XElement xml, XName attributeName, T defaultValue) where T : struct {
    return xml.Attribute(attributeName) is XAttribute attribute && Enum.TryParse(attribute.Value, out T value) ? value : defaultValue;
  }

  /// <summary>Aggiunge un attributo solo if non è uguale al valore di default (evita di scriverlo nell'xml quando non serve )</summary>
  public static bool AddAttributeCheckDefault<T>(this List<XObject> list, string propName, T propValue, T defaultValue) where T : IComparable {
    // Only reference types can be null here; a null value with a null default counts as equal to
    // the default and adds nothing.
    if (typeof(T).IsClass && propValue == null) {
      if (defaultValue == null) {
        return false;
      } else {
        throw new Exception("propValue null con defaultValue != null non ammesso (non si posso serizalizzare com XAttribute valori null)");
      }
    }
    if (propValue.Equals(defaultValue)) {
      return false;
    }
    // XAttribute formats the value with XML rules, so true is written as "true", which the bool
    // reader above parses back.
    list.Add(new XAttribute(propName, propValue));
    return true;
  }

}
