/*
 * Serves JavaScript and CSS files whose URLs are built by Ref. Ref appends ".ref?v=" and the
 * file's write ticks, so the request path minus its last extension names the real file.
 * processRequest answers 404 for a missing file. It answers 304 when fileIsChanged finds the
 * rounded write time no newer than If-Modified-Since. Otherwise it writes ai.js with its key
 * placeholder filled, or transmits the file, which in production is a gzip copy built by
 * optimizeIfNeeded. ProcessRequest then sends the body according to the returned mode.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;

namespace TelsaVel {
	public class HandlerCODE : CoreConfig.HandlerBody {
		/// <summary>
		/// One lock object per source path, compared case-insensitively, so concurrent requests for
		/// the same file build its .gz only once while different files can build in parallel;
		/// entries are never removed.
		/// </summary>
		static readonly ConcurrentDictionary<string, object> syncObjects = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// When returnAbsoluteVirtualPath is set, a path not starting with '~' is first combined
		/// with the request's path, then '~' becomes the value from _WebAliasCS and backslashes
		/// become slashes; the v value is the UTC last-write ticks of the mapped file, so editing
		/// the file yields a new URL.
		/// </summary>
		public static string Ref(string f, HttpContext httpContext, bool returnAbsoluteVirtualPath = true) {
			if (returnAbsoluteVirtualPath) {
				if (f[0] != '~') f = Abstractions._VirtualPathUtilityCombine(httpContext.Request, f);

				f = f.Replace("~", Abstractions._WebAliasCS(httpContext)).Replace(@"\", "/");
			}

			// The file is mapped after the '~' replacement, so the mapped path is the rewritten
			// one, not the argument as passed.
			var lm	= File.GetLastWriteTimeUtc(Abstractions._MapPath(httpContext, f)).Ticks.ToString();

			return f + ".ref?v=" + lm;
		}

		public class CustomPage {
			public string Name;
			public string Desc;
			public string Url;
		}

		/// <summary>
		/// Chooses both the response content type and which Minifier method runs.
		/// </summary>
		public enum FileType { JavaScript, StyleSheet }

		/// <summary>
		/// Write sends the returned string as the body, Transmit sends the file at the returned
		/// path, and None sends no body, leaving whatever status processRequest set (404 or 304).
		/// </summary>
		public override void ProcessRequest(HttpContext context) {
			var (responseMode, text) = processRequest(context);

			if (responseMode == ResponseMode.Write)		context.Response.Write(text);
			if (responseMode == ResponseMode.Transmit)	context.Response.TransmitFile(text);
		}

		static (ResponseMode responseMode, string text) processRequest(HttpContext context) {

			// The last extension of the requested file is dropped, e.g. ".../app.js.ref" maps to
			// ".../app.js"; anything not ending in ".js" is treated as a stylesheet.
			var fullPath	= Path.Combine(Path.GetDirectoryName(Abstractions._PhysicalPath(context)), Path.GetFileNameWithoutExtension(Abstractions._PhysicalPath(context)));
			var fileType = fullPath.EndsWithIcIc(".js") ? FileType.JavaScript : FileType.StyleSheet;

			if (!File.Exists(fullPath)) {
				// Prevent browsers from caching 404s
				Abstractions._SetCacheability(context.Response, HttpCacheability.NoCache);
				Abstractions._SetExpires(context.Response);
				context.Response.StatusCode = 404;
			} else {
				// Caching headers are set only when content is actually sent; a 304 carries none
				// of them.
				if (fileIsChanged(context, fullPath, out var lastModified, out var eTag)) {
					Abstractions._SetLastModified(context.Response,	lastModified);
					Abstractions._AppendHeader(context.Response,	"ETag",			eTag);
					Abstractions._AppendHeader(context.Response,	"Accept-Ranges", "none");
					switch (fileType) {
						case FileType.JavaScript:	context.Response.ContentType = "application/javascript; charset=utf-8"; break;
						case FileType.StyleSheet:	context.Response.ContentType = "text/css; charset=utf-8";				break;
					}

					Abstractions._SetCacheability(context.Response, HttpCacheability.Public);
					// A one-year max-age works because Ref puts the write ticks in the query, so a
					// changed file is requested under a new URL.
					Abstractions._SetMaxAge(context.Response, TimeSpan.FromDays(365));

					// For ai.js the placeholder is replaced by the base64 of the UTF-8 bytes of
					// the app setting, and the text is written directly rather than transmitted or
					// gzipped.
					if (fullPath.EndsWithIcIc("ai.js")) {
						var v = ConfigurationManager.AppSettings.Get("APPINSIGHTS_INSTRUMENTATIONKEY");
						if (v != null) {
							var fContent = fullPath.ReadAllTextNoLock();
							fContent = fContent.Replace("[%APPLICATIONINSIGHTSKEY%]", Convert.ToBase64String(Encoding.UTF8.GetBytes(v)));

							return (ResponseMode.Write, fContent);
						}
					} else {
						// Only need to prepare/transmit a compressed payload if we're in production, as this
						// is the only case when we send the client a reference to the .gz file
						if (Configuration.IsProduction) {
							// The gzip header is added before the .gz copy is built; the path is
							// then switched so the compressed file is what gets transmitted.
							Abstractions._AppendHeader(context.Response, "Content-Encoding", "gzip");
							optimizeIfNeeded(fullPath, fullPath + ".gz", fileType);
							fullPath += ".gz";
						}

						return (ResponseMode.Transmit, fullPath);
					}
				} else {
					// Tell the client to use its cached copy
					context.Response.StatusCode = 304;
				}
			}

			return (ResponseMode.None, null);
		}

		/// <summary>
		/// Rebuilds the target when it is missing or older than the source. The check runs once
		/// without the lock and again inside the per-path lock, so waiters that queued behind a
		/// rebuild find the target fresh and skip it.
		/// </summary>
		static void optimizeIfNeeded(string sourceFullPath, string targetFullPath, FileType fileType) {
			if (!File.Exists(targetFullPath) || File.GetLastWriteTime(targetFullPath) < File.GetLastWriteTime(sourceFullPath))
				lock (syncObjects.GetOrAdd(sourceFullPath, _ => new object()))
					if (!File.Exists(targetFullPath) || File.GetLastWriteTime(targetFullPath) < File.GetLastWriteTime(sourceFullPath)) {
						// The source is trimmed, minified by type, UTF-8 encoded, and gzipped into
						// a ".tmp" file beside the target.
						var text	= sourceFullPath.ReadAllTextNoLock().Trim();
						string minified = null;
						switch (fileType) {
							case FileType.JavaScript:	minified = Minifier.MinifyJS(text); break;
							case FileType.StyleSheet:	minified = Minifier.MinifySS(text); break;
						}
						// If MinifyJS throws, this point is never reached, no ".tmp" is created
						// and the old target stays in place.
						var data	= Encoding.UTF8.GetBytes(minified);

						using (var inStream = new MemoryStream(data))
						using (var outStream = File.Create(targetFullPath + ".tmp"))
						using (var gzip = new GZipStream(outStream, CompressionMode.Compress))
							inStream.CopyTo(gzip);

						// The finished file is moved into place so it never appears half-written.
						File.Delete(targetFullPath);
						// Deleting first is needed because File.Move fails when the destination
						// already exists.
						File.Move(targetFullPath + ".tmp", targetFullPath);
					}
		}

		/// <summary>
		/// Rounds the write time down to whole seconds, e.g. 10:00:05.730 becomes 10:00:05. It
		/// reports a change only when that time is strictly later than the request's
		/// If-Modified-Since, converted to UTC.
		/// </summary>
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

			// A client echoing the same second gets false and thus a 304.
			return lastModified > context.Request.IfModifiedSince().ToUniversalTime();
		}

		/// <summary>
		/// The tag is the hex of the FILETIME of lastModified, padded to at least 8 digits by "X8".
		/// Because FILETIME and DateTime ticks are both 100 ns units, the 3-second window compares
		/// directly. A file written within 3 seconds of now gets a weak "W/" tag.
		/// </summary>
		static string generateETag(DateTime lastModified, DateTime now) {
			var	lastModifiedTicks		= lastModified.ToFileTime();
			var	nowTicks					= now.ToFileTime();
			var formattedLastModifiedTicks	= lastModifiedTicks.ToString("X8", CultureInfo.InvariantCulture);
			var weak					= nowTicks - lastModifiedTicks <= TimeSpan.TicksPerSecond * 3L;

			return $"{(weak ? "W/\"" : "\"")}{formattedLastModifiedTicks}\"";
		}

		/// <summary>
		/// Regex-based CSS shrinking plus NUglify-based JavaScript minification, used only when
		/// building the .gz copies.
		/// </summary>
		static class Minifier {
			static readonly Regex regExp1 = new Regex(@"[a-zA-Z]+#");
			static readonly Regex regExp2 = new Regex(@"[\n\r]+\s*");
			static readonly Regex regExp3 = new Regex(@"\s+");
			static readonly Regex regExp4 = new Regex(@"\s?([:,;{}])\s?");
			/// <summary>
			/// Matches a zero preceded by whitespace or a colon and followed by a unit, so ":0px"
			/// becomes ":0" while "10px" or "0.5em" are untouched.
			/// </summary>
			static readonly Regex regExp5 = new Regex(@"([\s:]0)(px|pt|%|em)");
			static readonly Regex regExp6 = new Regex(@"/\*[\d\D]*?\*/");		// symbol "/* .. */" (comment)

			/// <summary>
			/// Order matters: letters before '#' are dropped (e.g. "div#main" becomes "#main"),
			/// newlines with following indentation vanish, remaining whitespace collapses to one
			/// space, spaces around : , ; { } go, ";}" becomes "}", zero units go, and comments are
			/// removed last.
			/// </summary>
			public static string MinifySS(string text) {
				text = regExp1.Replace(text, "#");
				text = regExp2.Replace(text, string.Empty);
				text = regExp3.Replace(text, " ");
				text = regExp4.Replace(text, "$1").Replace(";}", "}");
				text = regExp5.Replace(text, "$1");
				text = regExp6.Replace(text, string.Empty);
				return text;
			}

			/// <summary>
			/// Function names and local variable names are kept and statements end with semicolons;
			/// any NUglify error becomes one exception listing each message with its line and
			/// column.
			/// </summary>
			public static string MinifyJS(string text) {
				var uglify	= NUglify.Uglify.Js(text, new NUglify.JavaScript.CodeSettings { PreserveFunctionNames = true, TermSemicolons = true, LocalRenaming = NUglify.JavaScript.LocalRenaming.KeepAll });

				if (uglify.HasErrors)
					throw new Exception(uglify.Errors.Select(el => el.Message + $":{el.StartLine}.{el.StartColumn}").Aggregate("|"));

				return uglify.Code;
			}
		}
	}
}
