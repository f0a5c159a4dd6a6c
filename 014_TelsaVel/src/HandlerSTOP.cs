/*
 * Answers every request with the embedded resource ErrorMessageSTOP.html, sent through the base
 * handler's WriteHtml.
 */
using System.Web;
using System.Web.Configuration;



namespace TelsaVel
{
	public class HandlerSTOP : CoreConfig.HandlerBody
	{
		public override void ProcessRequest(HttpContext context)
		{
			var html = processRequest(context);

			WriteHtml(context, html);
		}

		static string processRequest(HttpContext context)
		{
			return EmbeddedResourceReader.Read("Resources/ErrorMessageSTOP.html");
		}
	}
}
