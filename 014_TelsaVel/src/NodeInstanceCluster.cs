using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace TelsaVel {
	/// <summary>
	/// The node processes of one working folder (NodeServices): InstancesCount processes of "node" started there with
	/// the configured arguments (the folder itself, i.e. its package's main or index.js, when none), environment
	/// variables and debugging switch, each told a free port of this machine in its PORT variable. A request is handed
	/// to one of them over HTTP (method, path and query, headers, body) and its answer handed back. An instance whose
	/// process has ended, and every instance after SetNeedsRestart, is started again at its next request; disposing the
	/// cluster ends its processes. The subclasses choose the instance.
	/// </summary>
	public abstract class NodeInstanceCluster : INodeInstanceCluster {
		protected readonly NodeInstance[] Instances;
		volatile bool needsRestart;

		protected NodeInstanceCluster(string workingFolder, NodeServicesConfig config) {
			Instances = Enumerable.Range(0, config.InstancesCount).Select(i => new NodeInstance(workingFolder, config, i)).ToArray();
		}

		protected abstract NodeInstance Next();

		public Task<HttpResponseMessage> InvokeAsync(HttpContext context, CancellationToken cancellationToken) {
			if (needsRestart) {
				needsRestart = false;
				foreach (var instance in Instances) instance.Stop();
			}

			return Next().InvokeAsync(context, cancellationToken);
		}

		public void SetNeedsRestart() => needsRestart = true;

		public void Dispose() {
			foreach (var instance in Instances) instance.Stop();
		}
	}

	/// <summary>Each request to the next instance in turn.</summary>
	public class NodeInstanceClusterRoundRobin : NodeInstanceCluster {
		int last = -1;

		public NodeInstanceClusterRoundRobin(string workingFolder, NodeServicesConfig config) : base(workingFolder, config) { }

		protected override NodeInstance Next() => Instances[(int)((uint)Interlocked.Increment(ref last) % Instances.Length)];
	}

	/// <summary>Each request to the instance with the fewest requests in progress (the first of them on a tie).</summary>
	public class NodeInstanceClusterSmartQueue : NodeInstanceCluster {
		public NodeInstanceClusterSmartQueue(string workingFolder, NodeServicesConfig config) : base(workingFolder, config) { }

		protected override NodeInstance Next() => Instances.OrderBy(i => i.Pending).First();
	}

	public class NodeInstance {
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });
		static readonly TimeSpan startTimeout = TimeSpan.FromSeconds(60);

		readonly string workingFolder;
		readonly NodeServicesConfig config;
		readonly int index;
		readonly object syncLock = new object();
		Process process;
		int port;
		int pending;

		public NodeInstance(string workingFolder, NodeServicesConfig config, int index) {
			this.workingFolder = workingFolder;
			this.config = config;
			this.index = index;
		}

		public int Pending => pending;

		public async Task<HttpResponseMessage> InvokeAsync(HttpContext context, CancellationToken cancellationToken) {
			Interlocked.Increment(ref pending);
			try {
				var request = context.Request;
				var message = new HttpRequestMessage(new HttpMethod(request.HttpMethod), new Uri(ensureStarted(), request.Url.PathAndQuery));
				if (request.ContentLength > 0)
					message.Content = new StreamContent(request.InputStream);

				foreach (var name in request.Headers.AllKeys.Where(n => !n.EqualsIcIc("Host")))
					if (!message.Headers.TryAddWithoutValidation(name, request.Headers.GetValues(name)))
						message.Content?.Headers.TryAddWithoutValidation(name, request.Headers.GetValues(name));

				return await client.SendAsync(message, cancellationToken);
			} finally {
				Interlocked.Decrement(ref pending);
			}
		}

		public void Stop() {
			lock (syncLock) {
				if (process != null && !process.HasExited)
					process.Kill();
				process = null;
			}
		}

		Uri ensureStarted() {
			lock (syncLock) {
				if (process == null || process.HasExited) {
					port = config.Port != 0 ? config.Port + index : freePort();

					var inspect = config.DebuggingMode == DebuggingMode.Inspect ? "--inspect" : config.DebuggingMode == DebuggingMode.InspectBrk ? "--inspect-brk" : null;
					var arguments = (inspect == null ? "" : inspect + (config.DebuggingPort == 0 ? "" : "=" + config.DebuggingPort) + " ") + (config.CommandLineArguments ?? ".");
					var startInfo = new ProcessStartInfo("node", arguments) { WorkingDirectory = workingFolder, UseShellExecute = false, CreateNoWindow = true };
					foreach (var variable in config.EnvironmentVariables)
						startInfo.EnvironmentVariables[variable.Key] = variable.Value;
					startInfo.EnvironmentVariables["PORT"] = port.ToString();

					process = Process.Start(startInfo);
					waitListening();
				}

				return new Uri("http://127.0.0.1:" + port);
			}
		}

		void waitListening() {
			var deadline = DateTime.UtcNow + startTimeout;
			while (true) {
				if (process.HasExited)
					throw new Exception($"node ({workingFolder}) ended with exit code {process.ExitCode} before listening on port {port}.");
				try {
					using (var probe = new TcpClient()) {
						probe.Connect(IPAddress.Loopback, port);
						return;
					}
				} catch (SocketException) when (DateTime.UtcNow < deadline) {
					Thread.Sleep(100);
				}
			}
		}

		static int freePort() {
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var freePort = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return freePort;
		}
	}
}
