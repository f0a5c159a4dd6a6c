/*
 * Replaces GS marker comments in a page's HTML either with the core script and style bundle tags
 * or with generated JavaScript proxies for the page type's Jrpc methods.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Remoting;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Tornenix.Sme.Web.Http
{
	class TornenixEmit
	{
		internal static class Html
		{
			internal static string FilterResponse(string html, Dictionary<string, string> attr, List<Group> tags, System.Type type)
			{
				// Replacing from the last tag backwards keeps the stored indexes of earlier tags
				// valid after each splice; the caller's list is reversed in place.
				tags.Reverse();
				tags.ForEach(t =>
				{
					if (t.Value.Equals(@"<!--GS:ReferenceCoreJS-->", System.StringComparison.InvariantCultureIgnoreCase))
					{
						html = html.Stuff(t.Index, t.Length, BundleConfig.RenderJS());
					}
					else if (t.Value.Equals(@"<!--GS:ReferenceCoreSS-->", System.StringComparison.InvariantCultureIgnoreCase))
					{
						html = html.Stuff(t.Index, t.Length, BundleConfig.RenderSS());
					}
					else if (t.Value.Equals(@"<!--GS:AutoGenerateJrpc-->", System.StringComparison.InvariantCultureIgnoreCase))
					{
						string jsInlineCode = RenderLegacyJrpcProxies(type);
						html = html.Stuff(t.Index, t.Length, jsInlineCode);
					}
				});
				return html;
			}

			/// <summary>
			/// Emits a __jrpc_call helper that turns a call's arguments into an array, prepends the
			/// method name and a null, and applies that to Tornenix.Sme.Web.Remoting.Jrpc, then one
			/// forwarding function per public instance method carrying JrpcAttribute, inherited
			/// attributes included.
			/// </summary>
			private static string RenderLegacyJrpcProxies(System.Type type)
			{
				var runtimeCode = new StringBuilder();
				runtimeCode.WriteLine(
					"\t<script type=\"text/javascript\">\n" +
					"function __jrpc_call(fName,fArgs) {{ var args = Array.prototype.slice.call(fArgs, 0); args.unshift(fName); args.unshift(null); var func = Tornenix.Sme.Web.Remoting.Jrpc; return func.apply(func, args); }};\n"
				);
				// http://stackoverflow.com/questions/2566356/how-to-get-method-parameter-names
				MethodInfo[] tmis = type.GetMethods(BindingFlags.Instance | BindingFlags.Public);
				foreach (MethodInfo mi in tmis)
				{
					var jrpcAttr = mi.GetCustomAttribute<JrpcAttribute>(true);
					if (jrpcAttr != null)
					{
						var sJSArgs = new StringBuilder();
						var parameters = mi.GetParameters();
						foreach (var parm in parameters)
						{
							sJSArgs.AppendFormat(@", {0}", parm.Name);
						}
						var ts1 = sJSArgs.Length > 0 ? sJSArgs.ToString(2) : string.Empty;
						// For Save(int id, string name) this writes function Save(id, name  ) {
						// return __jrpc_call('Save',arguments); }; since arguments is forwarded
						// whole, extra caller arguments pass through too.
						runtimeCode.WriteLine(@"		function {0}({1}) {{ return __jrpc_call('{0}',arguments); }};", mi.Name, ts1 + (ts1 == @"" ? @"" : @"  "));
					}
				}
				runtimeCode.WriteLine(
					"\t</script>"
				);
				runtimeCode.WriteLine(@"");
				return runtimeCode.ToString();
			}
		}
	}
}
