/*
 * Turns an XmlDocument into an XDocument by loading it through an XmlNodeReader over the DOM.
 */
namespace Tornenix.Extensions
{
	using System.Xml;

	public static class XmlDocument_Extensions
	{
		///<summary>Converte xmlDocument in un System.Xml.Linq.XDocument.</summary>
		///<param name="xmlDocument"></param>
		///<returns>System.Xml.Linq.XDocument.</returns>
		public static System.Xml.Linq.XDocument ToXDocument(this System.Xml.XmlDocument xmlDocument)
		{
			using (var nodeReader = new XmlNodeReader(xmlDocument))
			{
				// This puts the reader on the root element, so nodes ahead of it, such as comments
				// or processing instructions, are not loaded.
				nodeReader.MoveToContent();
				return System.Xml.Linq.XDocument.Load(nodeReader);
			}
		}
	}
}
