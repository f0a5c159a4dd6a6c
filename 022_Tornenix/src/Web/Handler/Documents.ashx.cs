/*
 * Serves stored documents over HTTP. The request path is matched against a pattern to get a
 * numeric document id, an optional disposition and an optional file name. The DMSDocument row is
 * then read, passing the client's If-None-Match bytes so the query can tell whether the stored
 * timestamp changed. An unchanged row gets a 304 with no body; otherwise the content is written
 * with ETag, Content-Disposition, MIME type and length. Rows whose path starts with \\ have their
 * content read from disk.
 */
using System.Web;
using System.Text.RegularExpressions;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using System.Web.Caching;
using Newtonsoft.Json;
using System;

namespace Tornenix.Web.Handler
{
	public class Documents : IHttpHandler
	{
		/// <summary>
		/// The handler keeps no instance state, only static readonly fields, so one instance can
		/// serve many requests.
		/// </summary>
		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			HttpRequest request = context.Request;
			HttpResponse response = context.Response;

			string qsMaxAge = request.QueryString.Get("MaxAge");
			string qsIdCont = request.QueryString.Get("IdContent");
			byte[] reqETag = request.IfNoneMatchAsBytes();

			// Drops the leading "~" so the path begins with "/Documents/", as the pattern expects.
			string url = request.AppRelativeCurrentExecutionFilePath.Substring(1);

			int maxAge;
			// A missing or non-numeric MaxAge leaves maxAge at 0, so no max-age header is set.
			int.TryParse(qsMaxAge, out maxAge);

			// For example, "/Documents/42.document,Inline/report.docx" gives documentId "42",
			// Disposition "Inline" and FName "report.docx".
			var m              = checkUrl.Match(url);
			string documentId  = null;
			string disposition = null;
			string fileName    = null;
			if(m.Success)
			{
				documentId  = m.Groups["documentId"].Value;
				disposition = m.Groups["Disposition"].Value;
				fileName    = m.Groups["FName"].Value;
			}

			context.Response.Clear();
			// An unmatched URL leaves documentId null.
			if( documentId.IsNullOrWhiteSpace())
			{
				setStatus(response, "Wrong resource name!", 404);
				return;
			}

			DocumentInfo documentInfo = dbDocumenRead(ExecContext.GetDC(), documentId, qsIdCont, reqETag);
			if(documentInfo == null)
			{
				setStatus(response, "Resource not found!", 404);
				return;
			}

			// False when the stored TS equals the client's ETag bytes; the query then also returns
			// empty content.
			if(!documentInfo.TsChanged)
			{
				// not Changed
				if(maxAge > 0)
					response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAge));
				
				response.StatusCode = 304;
				return;
			}

			// has changed
			if(maxAge > 0)
                response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAge));

            response.Cache.SetETag(documentInfo.TS);

            // A name taken from the URL always gets a pdf extension, so "report.docx" becomes
            // "report.pdf" and the content type below follows it.
            string fName = fileName.IsNullOrWhiteSpace() ? Path.GetFileName(documentInfo.FileName) : Path.ChangeExtension(fileName, "pdf");
            // The pattern matches case-insensitively, so the value is lowercased; with none given,
            // "attachment" is used.
            if (disposition.IsNullOrWhiteSpace())
                response.AddHeader("Content-Disposition", "attachment" + "; filename=\"" + fName + "\"");
            else
                response.AddHeader("Content-Disposition", disposition.ToLower() + "; filename=\"" + fName + "\"");

            response.ContentType = MimeMapping.GetMimeMapping(fName);
            response.AddHeader("Content-Length", documentInfo.Content.Length.ToString());
            response.Buffer = true;
            response.BinaryWrite(documentInfo.Content.ToArray());
		}

		/// <summary>
		/// Row shape filled by ExecuteQuery from the query's column names.
		/// </summary>
		private class DocumentInfo
		{
			public string FileName { get; set; }
			public Binary Content  { get; set; }
			public Binary TS       { get; set; }
			public bool TsChanged  { get; set; }
		}

		private static DocumentInfo dbDocumenRead(DataContextBase dc, string documentId, string idContent, byte[] ts)
		{
			return dbDocumenReadSme(dc, documentId, ts);
		}

		private static DocumentInfo dbDocumenReadSme(DataContextBase dc, string documentId, byte[] ts)
		{
			// With no client ETag, a new 8-byte array stands in for @ts. Encrypted rows, and
			// linked rows whose FilePath does not start with \\, are filtered out.
			string cmd = @"
							Declare @documentId integer  ; Set @documentId = {0};
							Declare @ts			  binary(8); Set @ts         = {1};
							
							Select 
								FileName  = Case When LinkedToFS = 1 Then FilePath + '\' Else '' End + FileName,  -- fullpath starting with \\ in caso di file linkToFs
								Content   = Case When TS = @ts Then 0x Else Content End,								 -- ottimizzo e non carico il content se il ts non cambia
								TsChanged = Convert(bit, Case When TS = @ts Then 0 Else 1 End),
								Ts        = Ts
							From 
								DMSDocument 
							Where 
								(LinkedToFS = 0 Or FilePath Like '\\%') And 
								Ciphered = 0                            And 
								Id_DMSDocument = @documentId 

						".Merge(int.Parse(documentId).ToSqlLiteral(), (ts??new byte[8]).ToSqlLiteral());

			var documentInfo = dc.ExecuteQuery<DocumentInfo>(cmd).FirstOrDefault();
			if(documentInfo == null)
				return null;

			// Linked rows hold a share path; a missing file yields null, which the caller answers
			// with 404.
			if(documentInfo.FileName.StartsWith("\\\\"))
			{
				if(!File.Exists(documentInfo.FileName))
					return null;

				documentInfo.Content  = new Binary(File.ReadAllBytes(documentInfo.FileName));
				documentInfo.FileName = Path.GetFileName(documentInfo.FileName);
			}
			
			return documentInfo;
		}

		/// <summary>
		/// Format, Mode, Token and qs are captured, but only documentId, Disposition and FName are
		/// read.
		/// </summary>
		private static readonly Regex checkUrl = new Regex(@"^/Documents/(?<documentId>[a-f0-9]+)\.document(?:\.?(?<Format>Xml|Pdf|Xlsx|Docx|Json|Orig))?(?:,(?<Mode>FromDms|Regen|RegenAndSave|FromTempData))?(?:,(?<Disposition>Attachment|Inline))?(?:,T(?<Token>[0-9a-f]{32}))?(?:/(?<FName>[^\?]+))?(?:\?(?<qs>.*))?$$", 
															RegexOptions.IgnoreCase);

		/// <summary>
		/// Writes the message as the body, then sets the status code.
		/// </summary>
		private static readonly Action<HttpResponse, string, int> setStatus = (r, s, c) => { r.Write(s); r.StatusCode = c; };
	}
}
