using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace PelsaVex.Common.Mvc.Results
{
    /// <summary>
    /// Represents a result that returns a file that contains a stream-ed contents with "ETag" as a file/stream identifier
    /// </summary>
    /// <remarks>
    /// This result caches the stream-ed file contents server-side. So do not use this result when you have much larger file.
    /// </remarks>
    public class CachedFileStreamResult : FileResult
    {
        private const int _bufferSize = 4096;

        public CachedFileStreamResult(Func<Stream> stream, string contentType, byte[] eTag) : base(contentType)
        {
            FileData = stream;
            ETag = eTag;
        }

        public Func<Stream> FileData { get; private set; }

        public byte[] ETag { get; private set; }

        public string ETagAsString
        {
            get
            {
                // This throws if ETag is null. ExecuteResult only reaches it after checking for a
                // non-empty ETag.
                return BitConverter.ToString(this.ETag).Replace("-", "");
            }
        }


        /// <summary>
        /// Enables processing of the result of an action method by a custom type that inherits <see cref="T:System.Web.Mvc.ActionResult"/>.
        /// </summary>
        /// <param name="context">The context in which the result is executed. The context information includes the controller, HTTP content, request context, and route data.</param>
        public override void ExecuteResult(ControllerContext context)
        {
            // Without an ETag the file is streamed with no cache headers and no 304 check.
            if (this.ETag == null || this.ETag.Length <= 0)
            {
                base.ExecuteResult(context);
                return;
            }

            // This matches ETag as whole checksum
            var response = context.HttpContext.Response;
            // A matching If-None-Match short-circuits with a 304 before the stream factory is
            // called, so the file is never opened.
            if (IsEtagMatch(context.HttpContext))
            {
                response.StatusCode = 304;
                response.StatusDescription = "Not Modified";
                response.SuppressContent = true;
                response.AppendHeader("Content-Length", "0");
                return;
            }

            response.Cache.SetCacheability(HttpCacheability.ServerAndPrivate);  // Client-side caching must be used
            response.Cache.SetETag(string.Format("\"{0}\"", ETagAsString)); // ETag in browser cache as "brand" of stream file

            base.ExecuteResult(context);
        }

        protected bool IsEtagMatch(HttpContextBase context)
        {
            var etag = context.Request.Headers["If-None-Match"];
            if (string.IsNullOrEmpty(etag))
                return false;

            // The stored ETag is compared with the header after all of its quotes are stripped.
            // For example, the header "\"0AFF\"" matches the bytes {0x0A, 0xFF}.
            return this.ETagAsString.Equals(etag.Replace("\"", ""), StringComparison.Ordinal);  // If one of ETags are different, the responding file should be replaced by bytes response
        }

        /// <summary>
        /// Writes the file to the response.
        /// </summary>
        /// <param name="response">The response.</param>
        protected override void WriteFile(HttpResponseBase response)
        {
            var output = response.OutputStream;
            // The stream factory is called only here. The stream is opened per request and
            // disposed when copying ends.
            using (var data = FileData())
            {
                byte[] buffer = new byte[_bufferSize];
                int read;
                // The copy runs in 4 KB chunks until Read returns 0, so the whole file never sits
                // in memory here.
                while ((read = data.Read(buffer, 0, _bufferSize)) != 0)
                    output.Write(buffer, 0, read);
            }
        }
    }
}
