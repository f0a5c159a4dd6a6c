namespace Tornenix.Extensions
{
	using System;
	using System.Xml;

	public static class XmlWriter_Extensions
	{
		/// <summary>Equivalente a xw.WriteAttributeString(localName, XmlConvert.ToString(value))</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, int value)
		{
			xw.WriteAttributeString(localName, XmlConvert.ToString(value));
		}

		/// <summary>Equivalente a xw.WriteAttributeString(localName, XmlConvert.ToString(value))</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, decimal value)
		{
			xw.WriteAttributeString(localName, XmlConvert.ToString(value));
		}

		/// <summary>Scrive il decimal arrotondato nel numero voluto di decimali, come stringa.</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, decimal value, int decimals)
		{
			// decimal.Round uses banker's rounding: 2.345 with two decimals gives 2.34 and 2.355
			// gives 2.36.
			xw.WriteAttributeString(localName, XmlConvert.ToString(decimal.Round(value, decimals)));
		}

		/// <summary>Scrive il DateTime come formato Xml stringa.</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, DateTime value)
		{
			// Unspecified writes the time without any offset, whatever the value's Kind.
			xw.WriteAttributeString(localName, XmlConvert.ToString(value, XmlDateTimeSerializationMode.Unspecified));
		}

		/// <summary>Scrive il DateTime come formato Xml stringa. Se onlyDatePart = true (espr. per xml di rete locale), scrive solo la parte relativa alla data, in formato Xml.</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, DateTime value, bool onlyDatePart)
		{
			// The full format carries seven fractional digits and the local offset, such as
			// "+01:00", even for a UTC or unspecified value.
			string format = onlyDatePart ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss.fffffffzzzzzz";
			xw.WriteAttributeString(localName, XmlConvert.ToString(value, format));
		}

		/// <summary>Scrive il DateTime come formato Xml stringa, secondo dateTimeOption.</summary>
		public static void WriteAttributeString(this XmlWriter xw, string localName, DateTime value, XmlDateTimeSerializationMode dateTimeOption)
		{
			xw.WriteAttributeString(localName, XmlConvert.ToString(value, dateTimeOption));
		}
	}
}
