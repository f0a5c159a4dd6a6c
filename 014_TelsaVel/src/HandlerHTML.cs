using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using Tornenix;



namespace TelsaVel {
	public class HandlerHTML : CoreConfig.HandlerBody {
		enum FFXInclude {
			None	= 0,
			Foot	= 1,
			Auto	= 2,
		}

		static Regex reHead = new Regex(@"(<head[^>]*)(>)",							RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static Regex reFoot = new Regex(@"(</head>)",								RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static Regex reAttr = new Regex(@"(?<key>[\w-]+)\s*=\s*""(?<val>[^""]*)""",	RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static Regex reTags = new Regex(@"<%\s*(?<key>[\w]+)\s*%>",					RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

		public override void ProcessRequest(HttpContext context) {
			var html = processRequest(context);

			WriteHtml(context, html);
		}

		static string processRequest(HttpContext context) {
			var fp	= Abstractions._PhysicalPath(context);
			var fi	= new FileInfo(fp);

			if (!fi.Exists)
				throw new Exception("ProcessRequest has invoked with incorrect Path.");

			var html = fi.Length < 6 ? null : fp.ReadAllTextNoLock();
			var main = Path.GetFileName(fp).StartsWithIcIc("Main");

			processContent(ref html, main, context);

			return html;
		}

		static void processContent(ref string html, bool main, HttpContext httpContext) {
			if (html.IsNull()) {
				html =
					"<!DOCTYPE html>\n" +
					"<html>\n" +
						"<head>\n" +
							"\t" + getReferences(main, false, httpContext) + "\n" +
							"\t<meta name=\"viewport\" content=\"width=device-width\" />\n" +
						"</head>\n" +
						"<body>\n" +
						"</body>\n" +
					"</html>";

			} else {
				var inc				= FFXInclude.Auto;
				var testing         = false;
				var match_head		= reHead.Match(html);
				var match_foot		= reFoot.Match(html);

				if (match_head.Success) {
					for (var match_attr = reAttr.Match(match_head.Groups[0].Value); match_attr.Success; match_attr = match_attr.NextMatch()) {
						var key = match_attr.Groups["key"].Value;
						var val = match_attr.Groups["val"].Value;

						if (key.EqualsIcIc("data-ffxinclude"))	inc     = val.EqualsIcIc("none") ? FFXInclude.None : val.EqualsIcIc("foot") ? FFXInclude.Foot : inc;
						if (key.EqualsIcIc("data-ffxtesting"))	testing = true;
					}
				}

				switch (inc) {
					case FFXInclude.Foot:	html = html.Stuff(match_foot.Index, 0, "\t"	 + getReferences(main, testing, httpContext) + "\n"); break;
					case FFXInclude.Auto:	html = html.Stuff(match_head.Index + match_head.Length, 0, "\n\t" + getReferences(main, testing, httpContext)); break;
					case FFXInclude.None:	break;
				}

				var matches = reTags.Matches(html);
				for (int i = matches.Count - 1; i >= 0; i--)
				{
					var match	= matches[i];
					var key		= match.Groups["key"].Value;
					string val	= null;

					if (key == "OPERATORE")		val = (PAL.GetUser().FirstName ?? PAL.GetUser().LastName ?? PAL.GetUser().Email).HtmlEncode();

					if (!val.IsNullOrEmpty())	html = html.Stuff(match.Index, match.Length, val);
				}
			}
		}

		static string getReferences(bool isMain, bool isTest, HttpContext httpContext) {
			var (compileExitCode, compileOutput)	= WebCompilers.CompilePhysicalPathClient(Path.GetDirectoryName(Abstractions._PhysicalPath(httpContext)));
			if (compileExitCode < 0)
				throw new HtmlException("Compile Error", compileOutput);

			var path				= Path.GetDirectoryName(Abstractions._PhysicalPath(httpContext));
			var bundle_css			= File.Exists(path + @"\Bundle.css.gz")	|| File.Exists(path + @"\Bundle.css");
			var bundle_js			= File.Exists(path + @"\Bundle.js.gz")		|| File.Exists(path + @"\Bundle.js");
			var ai					= ConfigurationManager.AppSettings.Get("APPINSIGHTS_INSTRUMENTATIONKEY") != null;
			var operatorName		= Path.GetFileNameWithoutExtension(Abstractions._PhysicalPath(httpContext));
			var locale				= PAL.GetUser().LanguageName?.ToLower() ?? "it-it";
            var serial				= PAL.GetUser().AntiCsrfToken;
            var isRoot				= CoreConfig._AppDomainAppVirtualPath() == "/";
            var html				= string.Empty;

			html += $@"<script>var FFXConst = {{ Serial:""{serial}"", Locale:""{locale}"", IsDEV:{(!Configuration.IsProduction).ToLowerString()}, IsRoot: {isRoot.ToLowerString()} }}</script>";
			html += $"\n\t<script src=\"{HandlerCODE.Ref($"~/Elements/Library/Aui/base/base.js", httpContext)}\"></script>";

			if (isMain) {
				html +=	$"\n\t<script>";
				html +=	$"\n\tinclude([";
				html +=	$"\n\t\t'{HandlerCODE.Ref($"~/Elements/Library/Aui/bundle.css", httpContext)}',";
				html +=	!bundle_css ? "" : $"\n\t\t'{HandlerCODE.Ref($"bundle.css", httpContext)}',";
				html +=	$"\n\t\t'{HandlerCODE.Ref($"~/Elements/Library/Aui/bundle.js", httpContext)}',";
				html +=	!bundle_js ? "" : $"\n\t\t'{HandlerCODE.Ref($"bundle.js", httpContext)}',";
				html +=	!ai ? "" : $"\n\t\t'{HandlerCODE.Ref($"~/bin-ffx/client/base/ai.js", httpContext)}' ";
				html +=	$"\n\t]);";
				html +=	$"\n\t</script>";

			} else if (isTest) {
				html +=	$"\n\t<script src=\"{HandlerCODE.Ref($"~/Elements/Library/Aui/bundle.js", httpContext)}\"></script>";
				html +=	!bundle_js ? "" : $"\n\t<script src=\"{HandlerCODE.Ref($"bundle.js", httpContext)}\"></script>";

			} else {
				html +=	$"\n\t<link  href=\"{HandlerCODE.Ref($"~/Elements/Library/Aui/bundle.css", httpContext)}\" rel=\"stylesheet\" />";
				html +=	!bundle_css ? "" : $"\n\t<link  href=\"{HandlerCODE.Ref($"bundle.css", httpContext)}\" rel=\"stylesheet\" />";
				html +=	$"\n\t<script src=\"{HandlerCODE.Ref($"~/Elements/Library/Aui/bundle.js", httpContext)}\"></script>";
				html +=	!bundle_js ? "" : $"\n\t<script src=\"{HandlerCODE.Ref($"bundle.js", httpContext)}\"></script>";
				html +=	!ai ? "" : $"\n\t<script src=\"{HandlerCODE.Ref($"~/bin-ffx/client/base/ai.js", httpContext)}\"></script>";
			}

			return html;
		}
	}
}
