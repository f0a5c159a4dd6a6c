/*
 * Stores images in a database Image table and serves them, keyed by a path built from the request
 * URL and by a size label. GET asks the GetEntityImage function for a status. The image may be
 * unchanged against the client ETag, present, in need of a resize, or missing; resized copies are
 * written back to the table. A missing image falls back to a placeholder, which is either a drawn
 * tile with text and colour or another stored image in the same folder. POST upserts the uploaded
 * file as size "Original", which also drops the cached resized rows for that path, and DELETE
 * removes every row for the path.
 */
using System; 
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using System.Web;

using Tornenix;
using Tornenix.Extensions;
using Tornenix.Drawing;
using Tornenix.Web;
using Tornenix.DBM;

namespace Tornenix.Web.Handler
{
	public class Images : IHttpHandler
	{
		
		/// <summary>
		/// Writes the message as the body and then sets the status code; used for the error and
		/// plain-text replies.
		/// </summary>
		private static readonly Action<HttpResponse, string, int> setStatus = delegate(HttpResponse r, string s, int c) { r.Write(s); r.StatusCode = c; };
		
		/// <summary>
		/// The values arrive in the Status column of GetEntityImage, and processGet2 switches on
		/// them.
		/// </summary>
		public enum ImgStatus { Missing, NotChanged, Changed, ResizeNeeded, MissingDeleteNeeded }

		
		/// <summary>
		/// Holds the row shape read from GetEntityImage, whose columns map to these properties by
		/// name. It also carries content into dbImageUpsert and gets MimeType and TS back from it.
		/// </summary>
		private class ImgInfo {
			public ImgStatus Status { get; set; }
			public Binary    Content { get; set; }
			public string    MimeType { get; set; }
			/// <summary>
			/// Row timestamp bytes that are sent to the client as the ETag.
			/// </summary>
			public Binary    TS { get; set; }
		}	

		public bool IsReusable { get { return true; } }
			
		public void ProcessRequest (HttpContext context) {
										
			var request     = context.Request;
			var response    = context.Response; 
			// The method is upper-cased, so a lowercase "get" dispatches the same way.
			var httpMethod  = request.HttpMethod.ToUpperInvariant();
													
			// For "~/images/Ente/-1/Photo.Image", Substring(1) gives
			// "/images/Ente/-1/Photo.Image". Dropping the last six characters removes ".Image" and
			// leaves "/images/Ente/-1/Photo".
			var relUrlNoExt = request.AppRelativeCurrentExecutionFilePath.Substring(1); // /images/Ente/-1/BlobObject/-1/CFOFullName/Preview/Content.Image
			relUrlNoExt = relUrlNoExt.Left(relUrlNoExt.Length - 6);
			
			context.Response.Clear();  // resets any output which may have been buffered by the response
			
			// Extracting the image id from requested URL 
			if (relUrlNoExt.IsNullOrWhiteSpace()) { setStatus(response, "Missing resource name!", 404); return; }
			if (!relUrlNoExt.StartsWith('/')) { setStatus(response, "Wrong resource name!", 404); return; }

			
			
			var dc = ExecContext.GetDC(false, null);
			
			// Any other HTTP method matches no case and gets the cleared response with its default
			// status.
			switch (httpMethod) {
				case "GET":    processGet   (request, response, dc, relUrlNoExt); break;
				case "POST":   processPost  (request, response, dc, relUrlNoExt); break;
				case "DELETE": processDelete(request, response, dc, relUrlNoExt); break;
			}
		}
		
	
		private static void processGet(HttpRequest request, HttpResponse response, DataContextBase dc, string resourceId) { 

			var eTag = request.IfNoneMatchAsBytes(true);
			var strSize   = request.QueryString.Get("Size");
			var strMaxAge = request.QueryString.Get("MaxAge");
			var placeholder = request.QueryString.Get("Placeholder");

			var params3 = request.QueryString.GetValues((string)null);
			var validParams = new[] { "Size", "Placeholder", "MaxAge", "FFX-BAG-GSF" };
			
			if (request.QueryString.AllKeys.Any(s => !s.IsInIcIc(validParams)))  {
				setStatus(response, "Unsupported get parameter(s): " + request.QueryString.AllKeys.Where(s => !s.IsIn(validParams)).Aggregate(','), 404);
				return;
			} else if ((params3 != null) && (params3.Length != 0)) {
				setStatus(response, "Unsupported get parameter(s): " + params3.Aggregate(','), 404);
				return;
			}

			int maxAge = 0;  // default
			int.TryParse(strMaxAge, out maxAge);
			  
			// With no Placeholder parameter the default "EMPTY" is used; it matches no dynamic
			// pattern, so it resolves to a stored sibling image named EMPTY. "NONE" becomes null,
			// so a missing image yields a 404.
			if (placeholder == null) placeholder = "EMPTY"; else if (placeholder == "NONE") placeholder = null;
			
			processGet2(response, resourceId, strSize, placeholder, dc, eTag, maxAge);
		}
		
		
		private static void processGet2(HttpResponse response, string resourceId, string sizeStr, string placeholder, DataContextBase dc, byte[] eTag, int maxAgeMin)
		{ 
			
			// A missing Size means 10x10.
			var sizeEx = sizeStr.IsNullOrWhiteSpace() ? new Size(10, 10) : SizeEx.Parse(sizeStr, 1000, 1000);
			// The size is normalised to "WxH", for example "64x64", and this string is the Size
			// key of the stored rows.
			sizeStr = $"{sizeEx.Width}x{sizeEx.Height}";
			
			// The client ETag goes to the database function, which compares it to the stored TS to
			// decide NotChanged.
			var imgInfo = dbImageRead(dc, resourceId, eTag, sizeStr, alsoWithMinorTs: false);

			switch(imgInfo.Status) {
				
				case ImgStatus.NotChanged:
					if (maxAgeMin > 0) response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAgeMin));
					response.StatusCode = 304;
					break;
					
				case ImgStatus.Changed: 
					if (maxAgeMin > 0) response.Cache.SetMaxAge(TimeSpan.FromMinutes(maxAgeMin));
					response.Cache.SetETag(imgInfo.TS);
					response.Buffer      = true;
					response.ContentType = imgInfo.MimeType;
					response.BinaryWrite(imgInfo.Content.ToArray());
					break;
					
				// The rows for this path are deleted first, and then the request is handled as
				// Missing.
				case ImgStatus.MissingDeleteNeeded: // ResizeNeeded + Image Not Found + Flag DeleteNeeded: 
					dbImageDelete(dc, resourceId); // the same as in processDelete
					goto case ImgStatus.Missing; // fall through...
					
					
				// Resizes the content that was read and stores it under this size label, so later
				// requests find it directly. The upsert fills MimeType and TS from the saved row,
				// which Changed then uses for the content type and the ETag.
				case ImgStatus.ResizeNeeded:
					imgInfo.Content = Tornenix.Drawing.ImageResizer.Resize2(sizeEx, imgInfo.Content.ToArray());
					dbImageUpsert(dc, resourceId, sizeStr, imgInfo);
					goto case ImgStatus.Changed; // fall through...
					
				case ImgStatus.Missing: // Not Found
					if (placeholder != null) { // A) if no image content can be found for the requested resource, an image will be drawn to substitute Missing test images		
						
						// This call may add the default colour to placeholder, so the tag computed
						// in processDynamicPlaceholder covers the colour too.
						if (placeholderIsDynamic(ref placeholder, out var placeholderText, out var placeholderColor)) {
							
							// A1) dynamically generated image (i.e. a letter placeholder)
							processDynamicPlaceholder(response, placeholder, sizeStr, placeholderText, placeholderColor, eTag, maxAgeMin);
							
						} else if (placeholder == "TRANSPARENT") {
							// "TRANSPARENT" draws an empty tile with no text.
							processDynamicPlaceholder(response, placeholder, sizeStr, "", Color.Transparent, eTag, maxAgeMin);
						} else {
						
							// A2) predefined image
							resourceId = resourceId.Left(resourceId.LastIndexOf('/') + 1) + placeholder;
							// The last path segment is replaced: "/images/Ente/-1/Photo" with
							// "EMPTY" becomes "/images/Ente/-1/EMPTY". The null placeholder means
							// a missing placeholder image ends in a 404 instead of recursing
							// again.
							processGet2(response, resourceId, sizeStr, null /* doesn't permit override the placeholder */, dc, eTag, maxAgeMin);
						} 
					} else { // B) No resource can be found and no predefined placholder is requested
						setStatus(response, "Image not present", 404);
					}
					break;
				// The four statuses above the Missing case are handled earlier, so this is reached
				// only for values outside the enum.
				default: throw  new  ArgumentOutOfRangeException(); // inaccessible, but ok
			}
		}
			
		
		
		private static void processDynamicPlaceholder(HttpResponse response, string placeholder, string sizeStr, string text, Color color, byte[] eTag, int maxAgeMin) {
			
			sizeStr = sizeStr.IsNullOrWhiteSpace() ? "40x40" : sizeStr;
			
			var size = SizeEx.Parse(sizeStr, 1000, 1000);
			sizeStr = $"{size.Width}x{size.Height}";
			
			// checks if image is already updated
			var dummyTs = BitConverter.GetBytes((sizeStr + placeholder + "_v1.0").GetHashCode());
			if (eTag.IsEqual(dummyTs)) {
				response.StatusCode = 304; // NotModified
				return;
			}

			
			// 32-bit ARGB keeps the alpha channel, which the transparent tile needs.
			using (var bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb)) { 
				bmp.SetResolution(72, 72);
				using (var g = Graphics.FromImage(bmp)) {
					g.Clear(Color.Transparent);
					g.SmoothingMode     = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					g.PixelOffsetMode   = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
					
					using (var brush = new SolidBrush(color)) {
						g.FillRectangle(brush, new Rectangle(0, 0, size.Width, size.Height));
					}
					
					// One character uses width/1.5 and two characters use width/2.26. At 40 pixels
					// wide that gives about 26.7 and 17.7.
					var fontSize = size.Width / (text.Length == 1 ? 1.5f : 2.26f);
					// The text box starts 2 pixels down and loses 2 pixels of height, which lowers
					// the text slightly.
					var sizeF = new RectangleF(0, 2, size.Width, size.Height - 2);
					
					using (var strFormat = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
					using (var font = new Font("Segoe UI", fontSize)) {
						g.DrawString(text, font, Brushes.Snow, sizeF, strFormat);
						g.Flush();
					}
					
					var imageBytes = bmp.ToArray(ImageFormat.Png);

					// Same minute-based max-age as elsewhere; the status is left at its default
					// 200.
					if (maxAgeMin > 0) response.Cache.SetMaxAge(new TimeSpan(0, maxAgeMin, 0));
					response.Cache.SetETag(dummyTs);

					response.Buffer      = true;
					response.ContentType = MimeMapping.GetMimeMapping(".png");
					response.BinaryWrite(imageBytes);
				}
			}
		}
		
		
		private static void processPost(HttpRequest request, HttpResponse response, DataContextBase dc, string resourceId) {
			
			
			var params2 = request.QueryString.GetValues((string)null);
			var params3 = request.QueryString.AllKeys;
			
			// POST accepts no query string at all, neither keyless parts nor keyed ones.
			if ((params2 != null) && (params2.Length != 0)) {
				setStatus(response, "Invalid url parameter in POST operation", 404);
				return;
			} else if ((params3 != null) && (params3.Length != 0)) {
				setStatus(response, "Invalid url parameter in POST operation", 404);
				return;
			}
			
			
			// Exactly one uploaded file is required.
			if (request.Files.Count < 1) {
				setStatus(response, "Missing image!", 404); return;
			} else if (request.Files.Count > 1) {
				setStatus(response, "Too many images!", 404); return;
			}
			
			var hpf = request.Files[0];			
			if (hpf.ContentLength == 0) {
				setStatus(response, "Empty image!", 404); return;
			}
			
			//Check size and ridimensioning if required
			byte[] imageBytes = hpf.InputStream.ToArray();
			var imgInfo1 = new ImgInfo { Content = imageBytes }; 
			
			// Only uploads over 200 KiB are inspected. Those wider or taller than 500 pixels go
			// through Resize2 with a 500x500 target; all other uploads are stored unchanged.
			if ((imageBytes != null) && (imageBytes.Length > 200 * 1024)) { // 200k limit
				
				var maxSize = new Size(500, 500);

				using (var ms = new MemoryStream(imageBytes)) {
					using (var image = Image.FromStream(ms)) {
						if ((image.Width > maxSize.Width) || (image.Height > maxSize.Height)) {
							imgInfo1.Content = Tornenix.Drawing.ImageResizer.Resize2(maxSize, imgInfo1.Content.ToArray());
						}
					}
				}
			}

			// Stored as "Original", which makes the SQL delete every resized row for this path.
			// The reply is 201 when a row was inserted and 200 when an existing one was updated.
			var isInserted = dbImageUpsert(dc, resourceId, "Original", imgInfo1);
			setStatus(response, "OK", isInserted ? 201 : 200);

		}
			
		
		private static void processDelete(HttpRequest request, HttpResponse response, DataContextBase dc, string resourceId) {
			
			
			var params2 = request.QueryString.GetValues((string)null);
			var params3 = request.QueryString.AllKeys;
			
			if ((params2 != null) && (params2.Length != 0)) {
				setStatus(response, "Invalid url parameter in DELETE operation", 404);
				return;
			} else if ((params3 != null) && (params3.Length != 0)) {
				setStatus(response, "Invalid url parameter in DELETE operation", 404);
				return;
			}

			dbImageDelete(dc, resourceId);
			
			// Replies 205 whether or not any row existed.
			setStatus(response, "Reset Content", 205);
		}


		
		private static void dbImageDelete(DataContextBase dc, string resourceId) {
			// Removes every size for the path, "Original" included.
			dc.SqlConnection.ExecNonQuery(
				"Delete Image Where FullPath = @FullPath", 
				resourceId.ToSqlParameter("@FullPath")
			);
		}
		
		/// <summary>
		/// Metadata is read from the image bytes themselves, and the narrowing casts below fit the
		/// values to byte and short parameters.
		/// </summary>
		private static bool dbImageUpsert(DataContextBase dc, string resourceId, string size, Images.ImgInfo imgInfo) {

			var info = Tornenix.Drawing.ImageInfo.FromBinary(imgInfo.Content);
			var blob = imgInfo.Content;
			var format = info.Format.ToString();
			var mimeType = info.MimeType;
			var height = info.Height;
			var width = info.Width;
			var bitsPerPixel = (byte) info.BitsPerPixel;
			var images = (byte) info.NumberOfImages;
			var dpiY = (short) info.DpiY;
			var dpiX = (short) info.DpiX;
			var isProgressive = info.IsProgressive;
			
		

			// Updates the row for FullPath and Size inside one transaction, or inserts it when no
			// row was updated. It then selects the insert flag together with the stored MimeType
			// and TS.
			var sql = @"
				Begin Tran

				Declare @Inserted bit; Set @Inserted = 0
			
				Update Image Set Content = @Content, Format = @Format, MimeType = @MimeType, Height = @Height, Width = @Width, BitsPerPixel = @BitsPerPixel, DpiX = @DpiX, DpiY = @DpiY, Images = @Images, IsProgressive = @IsProgressive Where FullPath	= @FullPath	And Size = @Size 

				If @@rowCount = 0 Begin
					Set @Inserted = 1
					Insert Into Image ( FullPath,  Size,  Content,  Format,  MimeType,  Height,  Width,  BitsPerPixel,  DpiX,  DpiY,  Images,  IsProgressive)
					Values            (@FullPath, @Size, @Content, @Format, @MimeType, @Height, @Width, @BitsPerPixel, @DpiX, @DpiY, @Images, @IsProgressive)
				End

				Select @Inserted as Inserted, MimeType, TS From Image Where FullPath	= @FullPath	And Size = @Size	

				-- Cancello tutte le immagini 'resized' se ho modificato l'immagine Original (n.b.: lo faccio anche in caso l'immagine sia appena stata inserita, solo per 'igiene'
				If @Size = 'Original' Delete Image Where FullPath = @FullPath	And Size != 'Original'	

				If @@TranCount > 0 Commit
			";
			
			
			// The single selected row maps to the tuple (Inserted, MimeType, TS).
			var result = dc.SqlConnection.ExecTuple<bool, string, byte[]>(
				sql, 
				resourceId.ToSqlParameter("@FullPath"),
				size.ToSqlParameter("@Size"),
				blob.ToSqlParameter("@Content"),
				format.ToSqlParameter("@Format"),
				mimeType.ToSqlParameter("@MimeType"),
				height.ToSqlParameter("@Height"),
				width.ToSqlParameter("@Width"),
				bitsPerPixel.ToSqlParameter("@BitsPerPixel"),
				dpiX.ToSqlParameter("@DpiX"),
				dpiY.ToSqlParameter("@DpiY"),
				images.ToSqlParameter("@Images"),
				isProgressive.ToSqlParameter("@IsProgressive") 
			);

			imgInfo.MimeType = result.Item2;
			imgInfo.TS = result.Item3;
			
			return result.Item1; // isInserted
		}
		
		/// <summary>
		/// GetEntityImage must return at least one row even for a missing image, because First
		/// throws on an empty result. A null ts is passed as an 8-byte array.
		/// </summary>
		private static ImgInfo dbImageRead(DataContextBase dc, string resourceId, byte[] ts, string size, bool alsoWithMinorTs = false) {
			
			const int imageKind = 1; // entity

			return dc.ExecuteQuery<Images.ImgInfo>(
				"Select * From GetEntityImage({0}, {1}, {2}, {3}, {4})", imageKind, resourceId, ts ?? new byte[8], size, alsoWithMinorTs
			).First();
		}
		
		/// <summary>
		/// Hex colours without '#' for a placeholder's first letter.
		/// </summary>
		private static readonly Dictionary<char, string> colorsByLetter = new Dictionary<char, string> { // Palette Material Design Placeholder
			{ 'A', "F44336" }, { 'B', "E91E63" }, { 'C', "9C27B0" }, { 'D', "B71C1C" }, { 'E', "3F51B5" }, { 'F', "2196F3" }, { 'G', "009688" }, { 'H', "0097A7" }, { 'I', "0288D1" }, { 'J', "A5D6A7" }, { 'K', "A1887F" },
			{ 'L', "2E7D32" }, { 'M', "558B2F" }, { 'N', "827717" }, { 'O', "EF6C00" }, { 'P', "D84315" }, { 'Q', "7986CB" }, { 'R', "E65100" }, { 'S', "757575" }, { 'T', "607D8B" }, { 'U', "BF360C" }, { 'V', "424242" },
			{ 'W', "0D47A1" }, { 'X', "4E342E" }, { 'Y', "000000" }, { 'Z', "880E4F" }
		};
		
		
		/// <summary>
		/// Matches one word character, an optional second word character or space, and an optional
		/// ":" with a 3- or 6-digit hex colour, for example "JD" or "J:fff".
		/// </summary>
		private static readonly Regex placeholderRex = new Regex(@"^(?<text>(\w|\d)(\w|\d|\s)?)(:(?<color>([a-f0-9]{3}|[a-f0-9]{6})))?$", RegexOptions.IgnoreCase);

		/// <summary>
		/// With no colour given, the first letter picks one and placeholder is extended in place.
		/// "mb" becomes "mb:558B2F". A digit or a non-Latin letter uses 'A'.
		/// </summary>
		private static bool placeholderIsDynamic(ref string placeholder, out string text, out Color color) {

			var m = placeholderRex.Match(placeholder);
			if (m.Success) { 
				text = m.Groups["text"].Value;
				var c = m.Groups["color"].Value;
				if (c.IsNullOrWhiteSpace()) {
					var letter = Char.ToUpper(text[0]); if ((letter < 'A') || (letter > 'Z')) letter = 'A';
					c = colorsByLetter[letter];
					placeholder = placeholder + ":" + c;
				}
				color = ColorTranslator.FromHtml("#" + c);
				return true;
			}
			text = null;
			color = Color.Empty;
			return false;
		}

		
	}
}
