/*
 * Maps the request with CoreConfig.TryMapToPhysicalPath and passes the result to WriteFile.
 */
using System.Web;
using System.Web.Configuration;



namespace TelsaVel {
	public class HandlerTEXT : CoreConfig.HandlerBody {
		public override void ProcessRequest(HttpContext context) {
			var fullPath = CoreConfig.TryMapToPhysicalPath(context);

			WriteFile(context, fullPath);
		}
	}
}
