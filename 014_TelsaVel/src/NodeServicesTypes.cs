/*
 * Shared types for the Node clusters: ClusteringMode picks the cluster class, DebuggingMode comes
 * from nsconfig.json, and NodeServices calls SetNeedsRestart after a compile returns 1.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Web;

namespace TelsaVel {
	public enum ClusteringMode	{ RoundRobin, SmartQueue }

	[Flags]
	public enum Verbs			{ GET = 1, PUT = 2, POST = 4, DELETE = 8, OPTIONS = 16, HEAD = 32, PATCH = 64, TRACE = 128, ALL = GET | PUT | POST | DELETE | OPTIONS | HEAD | PATCH }
	public enum DebuggingMode	{ None, Inspect, InspectBrk }

	public interface INodeInstanceCluster : IDisposable {
		Task<HttpResponseMessage> InvokeAsync(HttpContext context, CancellationToken cancellationToken);
		void SetNeedsRestart();
	}
}
