using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Short for 'XElement Extensions'. <see cref="XElement"/>.
	/// </summary>
	public class XElementEx
	{
		/// <summary>
		/// Loads an <see cref="XElement"/> or from a utf-8 byte array.
		/// <para>Equivalent to <see cref="XElement.Load(string)"/> but an specific encoding byte array is needed instead of a string.</para>
		/// </summary>
		public static XElement Load(byte[] utf8Content)
		{
			using var mem = new MemoryStream(utf8Content);
			using var reader = new XmlTextReader(mem);
			// Turning off the resolver stops external entities and DTD references from being
			// fetched while the XML loads.
			reader.XmlResolver = null;
			return XElement.Load(reader);
		}
	}
}
