/*
 * HTTP handler that returns an image found by its Name query value; the bytes and the MIME type
 * both come from one query through GS.ADB. Without Name it answers image/jpeg with an empty body.
 * IsReusable is true, so ASP.NET may share one instance across requests; the handler keeps no
 * fields between calls.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Data.SqlClient;

namespace Tornenix.Sme.Web.Services
{
    public class GetImage : System.Web.IHttpHandler
    {
        public void ProcessRequest(System.Web.HttpContext context)
        {
            System.Web.HttpRequest request = context.Request;
            System.Web.HttpResponse response = context.Response;

            String name = request.QueryString.GetString("Name");
            String mimeType = "image/jpeg";
            Byte[] content = new Byte[] { };

            // Name goes into the query as the @FullPath SQL parameter and is not spliced into the
            // query text.
            if (name != null)
            {
                Tuple<Byte[], String> imgEx = GS.ADB.GetImageEx(
                    "Select Content, MimeType From ImageExAll Where FullPath = @FullPath",
                    new SqlParameter[] { name.ToSqlParameter("FullPath") });
                mimeType = imgEx.Item2;
                content = imgEx.Item1;
            }

            response.Clear();
            response.Buffer = true;
            response.ContentType = mimeType;
            // No image is an empty answer (Mono's BinaryWrite refuses an empty array, which .NET writes as nothing).
            if (content.Length > 0) response.BinaryWrite(content);
        }

        public Boolean IsReusable
        {
            get { return true; }
        }
    }
}
