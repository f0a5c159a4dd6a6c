/*
 * Maps a file name to DocumentType by its extension, and a DocumentType to a MIME type by using
 * the enum name as an extension.
 */
using System;
using System.IO;
using System.Web;
using Tornenix.Extensions;

namespace Tornenix.BRAVIFEN.Srvc.DMS;

public static class DocumentTypeHelper
{
	public static DocumentType FromFileName(string? fileName)
	{
		string? ext = Path.GetExtension(fileName);
		if(string.IsNullOrEmpty(ext))
		{
			return DocumentType.unknown;
		}
		// The leading dot is dropped and case folded, so "Scan.PDF" is tried as "pdf"; when
		// parsing fails, retval is the enum's zero value.
		Enum.TryParse(ext[1..].ToLower(), out DocumentType retval);
		return retval;
	}

	public static string? ToMimeType(this DocumentType documentType)
	{
		return MimeMapping.GetMimeMapping($".{documentType}");
	}
}
