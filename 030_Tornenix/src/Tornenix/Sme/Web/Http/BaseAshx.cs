/*
 * Writes a bare HTML document for the current managed request, titled with its HTML-encoded target
 * name and carrying its script tags in the head.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using System.Web;
using System.Web.UI;
using System.Web.Profile;
using System.Web.SessionState;

namespace Tornenix.Sme.Web.Http
{
	public class BaseAshx : System.Web.IHttpHandler
	{
		public BaseAshx()
		{
			Filter.Register(this);
		}
		public virtual void ProcessRequest(HttpContext context)
		{
			var mr = TornenixApp.Current.ManagedRequest;

			// The two GS comment markers are left in place for TornenixEmit.Html.FilterResponse,
			// which swaps them for the style and script bundle tags.
			string html = @"
<!DOCTYPE html>
<html>
<head>

<meta name=""viewport"" content=""width=device-width"" />

<title>{0}</title>

<!--GS:ReferenceCoreSS-->
<!--GS:ReferenceCoreJS-->
{1}

</head>
<body>
</body>
</html>
";
			html = html.Merge(HttpUtility.HtmlEncode(mr.TargetName), mr.TargetJSFileScripts);

			context.Response.ContentType = "text/html";
			context.Response.Write(html);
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
