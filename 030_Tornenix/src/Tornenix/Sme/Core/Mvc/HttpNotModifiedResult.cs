using System.Web.Mvc;

namespace Tornenix.Sme.Core.Mvc
{
    /// <summary>
    /// HTTP 304 result
    /// </summary>
    public class HttpNotModifiedResult : HttpStatusCodeResult
    {
        public HttpNotModifiedResult() : base(304, "Not Modified")
        {
        }

        public override void ExecuteResult(ControllerContext context)
        {
            base.ExecuteResult(context);
            // The base call sets the status first. The body is then suppressed and the length
            // forced to zero, because a 304 must not carry content.
            context.HttpContext.Response.SuppressContent = true;   // HTTP 304 have no body
            context.HttpContext.Response.AppendHeader("Content-Length", "0");   // HTTP 304 have zero length of body
        }
    }
}
