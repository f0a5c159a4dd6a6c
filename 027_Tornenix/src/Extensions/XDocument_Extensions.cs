/*
 * Turns an XDocument into a new XmlDocument by loading it from a reader over the LINQ tree; the
 * reader is disposed once the load ends.
 */
namespace Tornenix.Extensions
{
	using System.Xml;

	public static class XDocument_Extensions
	{
		///<summary>Converte xDocument in un System.Xml.XmlDocument.</summary>
		///<param name="xDocument"></param>
		///<returns>System.Xml.XmlDocument.</returns>
		public static XmlDocument ToXmlDocument(this System.Xml.Linq.XDocument xDocument)
		{
			var xmlDocument = new XmlDocument();
			using (var xmlReader = xDocument.CreateReader())
			{
				xmlDocument.Load(xmlReader);
				return xmlDocument;
			}
		}
	}
}
