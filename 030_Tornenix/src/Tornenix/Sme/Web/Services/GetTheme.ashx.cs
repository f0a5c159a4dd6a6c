/*
 * HTTP handler that answers a stylesheet importing one jQuery UI theme, chosen by the theme
 * request value. A missing or unknown name yields an empty text/css response.
 */
using System;
using System.Web;
using Tornenix.Sme.Web.Mvc.Extensions;

namespace Tornenix.Sme.Web.Services
{
    public class GetTheme : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            var themeFileName = "";

            // Params looks in the query string, form, cookies and server variables; a missing
            // value becomes empty, and surrounding spaces are trimmed.
            var theme = (request.Params["theme"] ?? "").Trim();

            // Matching is exact and case-sensitive: "metro" selects the metro file, while "Metro"
            // selects nothing and leaves the file name empty.
            switch (theme)
            {
                case "flick":
                    themeFileName = "flick/jquery-ui-1.8.16.custom.css";
                    break;

                case "metro":
                    themeFileName = "metro/jquery-ui-1.8.16.custom.css";
                    break;

                case "base":
                    themeFileName = "base/jquery-ui-1.8.20.custom.css";
                    break;

                case "lightness":
                    themeFileName = "ui-lightness/jquery-ui-1.8.17.custom.css";
                    break;
            }

            response.Clear();
            response.ContentType = "text/css";

            // Recupero il tema da caricare

            if (!String.IsNullOrWhiteSpace(themeFileName))
            {
                // Example: theme=lightness writes an @import of the URL that GS.Url.SiteContent
                // gives for Content/themes/ followed by the ui-lightness file name.
                var themeFileUrl = GS.Url.SiteContent("Content/themes/" + themeFileName);
                response.Write("@import url(\"" + themeFileUrl + "\");");
            }
        }

        public bool IsReusable
        {
            get
            {
                return true;
            }
        }
    }
}
