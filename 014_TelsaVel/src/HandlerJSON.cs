using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Configuration;



namespace TelsaVel {
	/// <summary>
	/// Serves JSON files with conditional-GET support; unlike scripts, the URL carries no version,
	/// so the cache lifetime is only one minute.
	/// </summary>
	public class HandlerJSON : CoreConfig.HandlerBody {
		public override void ProcessRequest(HttpContext context) {
			var (responseMode, text) = processRequest(context);

			if (responseMode == ResponseMode.Write)		context.Response.Write(text);
			if (responseMode == ResponseMode.Transmit)	context.Response.TransmitFile(text);
		}

		static (ResponseMode responseMode, string text) processRequest(HttpContext context) {
			var fullPath	= Abstractions._PhysicalPath(context);

			// A 404 is sent with no-cache so a file added later is seen on the next request.
			if (!File.Exists(fullPath)) {
				// Prevent browsers from caching 404s
				Abstractions._SetCacheability(context.Response, HttpCacheability.NoCache);
				Abstractions._SetExpires(context.Response);
				context.Response.StatusCode = 404;

			} else {
				// Returns 304 when the If-Modified-Since sent by the client is not older than the
				// write time truncated to whole seconds.
				if (fileIsChanged(context, fullPath, out var lastModified, out var eTag)) {
					Abstractions._SetLastModified(context.Response,	lastModified);
					Abstractions._AppendHeader(context.Response,	"ETag",			eTag);
					Abstractions._AppendHeader(context.Response,	"Accept-Ranges", "none");

					context.Response.ContentType = "application/json; charset=utf-8";

					Abstractions._SetCacheability(context.Response, HttpCacheability.Public);
					Abstractions._SetMaxAge(context.Response, TimeSpan.FromMinutes(1));

					return (ResponseMode.Transmit, fullPath);
				} else
					context.Response.StatusCode = 304;
			}

			return (ResponseMode.None, null);
		}


		static bool fileIsChanged(HttpContext context, string fileName, out DateTime lastModified, out string eTag) {
			lastModified = File.GetLastWriteTimeUtc(fileName);

			// IE has a max precision of 1 second, and even when sending you back a time with
			// greater precision via Last-Modified, it will send back an identical If-Modified-Since
			// with just 1 second precision, so we need to round down here
			lastModified = new DateTime(lastModified.Ticks - lastModified.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);

			var now = DateTime.UtcNow;

			// This shouldn't happen, but clamp it in case it does
			// (if so, someone's hosting this server on DeLorean, and it could happen again)
			if (lastModified > now)
				lastModified = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);

			eTag = generateETag(lastModified, now);

			return lastModified > context.Request.IfModifiedSince().ToUniversalTime();
		}

		/// <summary>
		/// The ETag is the FILETIME of the write time in hex, weak when the write is under 3
		/// seconds old.
		/// </summary>
		static string generateETag(DateTime lastModified, DateTime now) {
			var lastModifiedTicks			= lastModified.ToFileTime();
			var nowTicks						= now.ToFileTime();
			var formattedLastModifiedTicks	= lastModifiedTicks.ToString("X8", CultureInfo.InvariantCulture);
			var weak						= nowTicks - lastModifiedTicks <= TimeSpan.TicksPerSecond * 3L;

			return $"{(weak ? "W/\"" : "\"")}{formattedLastModifiedTicks}\"";
		}
	}
}
