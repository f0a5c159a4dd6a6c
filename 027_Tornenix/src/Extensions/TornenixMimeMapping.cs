/*
 * Looks up MIME types by file name through System.Web's MimeMapping, turning a DocumentType into
 * the extension ".name".
 */
using System.Web;

namespace Tornenix.Extensions
{
	public static class TornenixMimeMapping
	{
		public static string GetMapping(string fileName)
		{
			return MimeMapping.GetMimeMapping(fileName);
		}

		public static string GetMapping(DocumentType documentType)
		{
			return GetMapping($".{documentType}");
		}
	}
}
