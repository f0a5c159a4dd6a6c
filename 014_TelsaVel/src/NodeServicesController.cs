/*
 * Catch-all Web API endpoint, hidden from API descriptions, for paths "p0/p1/api/..." or
 * "p0/p1/p2/api/..." under the listed verbs. It adds a "nodeservicesuser" request header holding
 * the base64 JSON of the current user's IdOperatore and SessionId. It then forwards to
 * NodeServices with a cluster name such as "a\b\api" or "a\b\c\api".
 */
using Microsoft.CodeAnalysis;
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;

using System.Net.Http;
using Tornenix;



namespace TelsaVel {
	[ApiExplorerSettings(IgnoreApi = true)]
	public class NodeServicesController : ApiController {
		[HttpGet]	[HttpPost]						[HttpHead]			[HttpOptions]		[HttpDelete]		[HttpPut]		[HttpPatch]
		[Route("{p0}/{p1}/api/{*catchall}")]
		[Route("{p0}/{p1}/{p2}/api/{*catchall}")]
		public async Task<HttpResponseMessage> CatchAll(CancellationToken cancellationToken, string p0, string p1, string p2 = null) {
			HttpContext.Current.Request.Headers.Add("nodeservicesuser", JsonConvert.SerializeObject(new NodeServicesUser { IdOperatore = PAL.GetUser().IdOperatore, SessionId = PAL.GetUser().SessionId }).ToBase64String());

			return await NodeServices.InvokeAsync($"{p0}\\{p1}{(p2 == null ? "" : $"\\{p2}")}\\api", HttpContext.Current, cancellationToken);
		}
	}

	class NodeServicesUser {
		public int		IdOperatore;
		public string	SessionId;
	}
}
