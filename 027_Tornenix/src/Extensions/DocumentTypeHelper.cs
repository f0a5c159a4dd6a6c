using System.IO;

namespace Tornenix.Extensions
{
	public static class DocumentTypeHelper
	{
		public static DocumentType FromFileName(string fileName)
		{
			var extension = Path.GetExtension(fileName);
			if(string.IsNullOrEmpty(extension))
			{
				return DocumentType.unknown;
			}
			// The extension is lowercased and has its dot removed to match the enum member names,
			// so ".PDF" becomes "pdf". A name that is not a member name gives unknown.
			var name = extension[1..].ToLower();
			if(!System.Enum.IsDefined(typeof(DocumentType), name))
			{
				return DocumentType.unknown;
			}
			System.Enum.TryParse<DocumentType>(name, out var dt);
			return dt;
		}

		public static string ToMimeType(string fileName)
		{
			return ToMimeType(FromFileName(fileName));
		}

		public static string ToMimeType(this DocumentType documentType)
		{
			return TornenixMimeMapping.GetMapping(documentType);
		}
	}
}
