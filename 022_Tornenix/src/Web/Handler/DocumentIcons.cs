/*
 * Serves a PNG icon for a document file extension taken from request paths such as
 * ~/DocumentIcons/pdf.icon. The handler checks the path and the query string, asks IconManager for
 * the icon of "*.ext" at the requested size, and resizes the bitmap unless the size is 16x16 or
 * 32x32. The MD5 hash of the PNG bytes is the ETag. A matching If-None-Match gets a bodiless 304;
 * otherwise the PNG is written, with an optional max-age given in minutes.
 */
using System; 
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using Tornenix;
using Tornenix.Extensions;


namespace Tornenix.Web.Handler {
	public class DocumentIcons : IHttpHandler {
		
		/// <summary>
		/// Writes the message as the body and then sets the status code; the error replies go
		/// through it.
		/// </summary>
		private static readonly Action<HttpResponse, string, int> setStatus = delegate(HttpResponse r, string s, int c) { r.Write(s); r.StatusCode = c; }; 
		/// <summary>
		/// Captures the extension, made of letters and digits and matched case-insensitively; any
		/// other path gets a 404.
		/// </summary>
		private static readonly Regex chkResName = new Regex(@"^~/DocumentIcons/(?<ext>[a-z0-9]+).icon$", RegexOptions.IgnoreCase);

		
		/// <summary>
		/// One instance may serve several requests, so the handler keeps no per-request state in
		/// fields.
		/// </summary>
		public bool IsReusable { get { return true; } }

		public void ProcessRequest(HttpContext context) {
			
			var request  = context.Request;
			var response = context.Response; 
			var absPath  = request.AppRelativeCurrentExecutionFilePath;
			
			context.Response.Clear();  // resets any output which may have been buffered by the response
			
			// Extracting the image name from requested URL 

			var m = chkResName.Match(absPath);
			if (!m.Success) {
				setStatus(response, string.Format("Wrong resource name!"), 404); return;
			}
			// For "~/DocumentIcons/pdf.icon" the group is "pdf", so docExt becomes "*.pdf".
			var docExt = "*." + m.Groups["ext"].Value; 
			
			 
			var eTag = request.IfNoneMatchAsBytes(false);
			var strSize   = request.QueryString.Get("Size");
			var strMaxAge = request.QueryString.Get("MaxAge");

			// A null key collects query parts written without '=', such as "?foo"; any such part
			// is rejected below.
			var params3 = request.QueryString.GetValues((string)null);
			var validParams = new[] { "Size", "MaxAge", "FFX-BAG-GSF" };
			
			// A key outside validParams ends the request with a 404 that lists the offending keys.
			if (request.QueryString.AllKeys.Any(s => !s.IsInIcIc(validParams)))  {
				setStatus(response, "Unsupported get parameter(s): " + request.QueryString.AllKeys.Where(s => !s.IsIn(validParams)).Aggregate(','), 404);
				return;
			} else if ((params3 != null) && (params3.Length != 0)) {
				setStatus(response, "Unsupported get parameter(s): " + params3.Aggregate(','), 404);
				return;
			}

			var maxAge = 0;  // default
			// TryParse leaves 0 when MaxAge is missing or not a number, and 0 means no max-age
			// header is set.
			int.TryParse(strMaxAge, out maxAge);
			
			// When Size is absent or unparsable, the icon falls back to 32x32.
			if (!SizeEx.TryParse(strSize, out var size, 1000, 1000)) size = new Size(32, 32);
		
			using (var image = IconManager.FindIconForFilename(docExt, size).ToBitmap()) {
				if (image == null) { 
					setStatus(response, "Icon not found", 404);
					return;
				}
				
				var imageBytes = (size.Width == 16 && size.Height == 16 ) || (size.Width == 32 && size.Height == 32 ) ? image.ToArray(System.Drawing.Imaging.ImageFormat.Png) :
					Tornenix.Drawing.ImageResizer.Resize2(size, image.ToArray(), ImageFormat.Png, Tornenix.Drawing.ImageResizer.AlignmentMode.Default, Tornenix.Drawing.ImageResizer.StretchMode.Default);

				// The tag depends only on the output bytes, so the same icon at the same size
				// always gets the same tag.
				var imageTS = imageBytes.ToMd5Hash();


				if (eTag.IsEqual(imageTS)) { // not modified
					if (maxAge > 0) response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAge));
					response.StatusCode = 304; // NotModified
					return;
				}

				
				if (maxAge > 0) response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAge));
				response.Cache.SetETag(imageTS);

				response.Buffer      = true;
				response.ContentType = MimeMapping.GetMimeMapping(".png");
				response.BinaryWrite(imageBytes);
				// Buffering is on, so the status can still be set after BinaryWrite.
				response.StatusCode  = 200;
			}
		}
	}
}
