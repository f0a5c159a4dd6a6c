namespace Tornenix.Extensions
{
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Xml;
	using System.Xml.Linq;

	public static class XNode_Extensions
	{
		///<summary>Converte indentando di indentChar ripetuto count volte.</summary>
		///<param name="xnode"></param>
		///<param name="indentChar">Il carattere di indentazione. Default il Tab.</param>
		///<param name="count">Il numero di volte che indentChar viene ripetuto per formare la stringa di indentazione per ogni elemento di xml.</param>
		public static string ToString(this XNode xNode, char indentChar = '\t', int count = 1)
		{
			xNode.ToString();
			return ToString(xNode, new string(indentChar, count));
		}

		public static string ToString(this XNode xNode, string indentChars)
		{
			using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
			{
				var xsettings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, IndentChars = indentChars };
				if (xNode is XText)
				{
					// Bare text is not a well-formed document, so the writer must accept a
					// fragment or it throws.
					xsettings.ConformanceLevel = ConformanceLevel.Fragment;
				}
				using (XmlWriter xw = XmlWriter.Create(sw, xsettings))
				{
					var xdoc = xNode as XDocument;
					if (xdoc == null)
						xNode.WriteTo(xw);
					else
					{
						// A document is written through its content only, so the writer does not
						// emit a document start of its own; a lookup that finds nothing makes the
						// Invoke throw.
						var meth = xNode.GetType().GetMethodWeiN("WriteContentTo", BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance);
						meth.Invoke(xNode, new object[] { xw });
					}
				}
				// The writer is disposed first so that buffered output is flushed into the
				// StringWriter before it is read.
				return sw.ToString();
			}
		}
	}
}
