/*
 * Forwards a request to a cluster of Node instances named by a relative folder under
 * Configuration.ProjectPath. Clusters are created lazily and cached by lower-cased name. Creation
 * uses a check outside and inside syncLock, so each name gets one cluster. Each cluster reads
 * NodeServicesConfig from nsconfig.json in its folder and is round-robin or smart-queue by
 * ClusteringMode. Outside production every call first recompiles server code under the same lock
 * before forwarding.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace TelsaVel {
	public class NodeServices {
		static ConcurrentDictionary<string, INodeInstanceCluster> nodeInstanceClusters = new ConcurrentDictionary<string, INodeInstanceCluster>();
		static readonly object syncLock = new object();

		public static async Task<HttpResponseMessage> InvokeAsync(string clusterName, HttpContext context, CancellationToken cancellationToken) {
			return await invokeAsyncInternal(clusterName, context, cancellationToken);
		}

		static Task<HttpResponseMessage> invokeAsyncInternal(string clusterName, HttpContext context, CancellationToken cancellationToken) {
			// Keys are lower-cased, so names differing only in case share one cluster.
			if (!nodeInstanceClusters.TryGetValue(clusterName.ToLower(), out var existing)) {
				lock (syncLock) {
					if (!nodeInstanceClusters.TryGetValue(clusterName.ToLower(), out existing)) {
						var workingFolder		= Path.Combine(Configuration.ProjectPath, clusterName);
						var servicesConfig		= new NodeServicesConfig(workingFolder);

						existing = servicesConfig.ClusteringMode == ClusteringMode.RoundRobin ? new NodeInstanceClusterRoundRobin(workingFolder, servicesConfig) : 
																								 (INodeInstanceCluster)new NodeInstanceClusterSmartQueue(workingFolder, servicesConfig);
						nodeInstanceClusters.GetOrAdd(clusterName.ToLower(), existing);
					}
				}
			}

			// The compile runs on the cluster name's parent folder, e.g. "a\b\api" compiles under
			// "a\b"; exit code 1 marks the cluster for restart and a negative code throws with the
			// console output.
			if (!Configuration.IsProduction) {
				var path = Path.Combine(Configuration.ProjectPath, Path.GetDirectoryName(clusterName));
				// Sharing syncLock serializes compiles with each other and with cluster creation.
				lock (syncLock) {
					var ret = WebCompilers.CompilePhysicalPathServer(path);
					if (ret.exitCode == 1)
						existing.SetNeedsRestart();
					if (ret.exitCode < 0)
						throw new Exception(ret.consoleOutput);
				}
			}

			return existing.InvokeAsync(context, cancellationToken);
		}
	}

	/// <summary>
	/// Defaults are round-robin, 3 instances, and NODE_ENV set from Configuration.IsProduction;
	/// nsconfig.json overrides only the members it contains.
	/// </summary>
	public class NodeServicesConfig {
		public ClusteringMode ClusteringMode		= ClusteringMode.RoundRobin;
		public int InstancesCount					= 3;
		public readonly int Port					= 0;
		public System.Collections.Generic.Dictionary<string, string>
							EnvironmentVariables	= new System.Collections.Generic.Dictionary<string, string>()
													  { { "NODE_ENV", Configuration.IsProduction ? "production" : "development" } };

		public string		CommandLineArguments	= null;
		public DebuggingMode
							DebuggingMode			= DebuggingMode.None;
		public int			DebuggingPort			= 0;

		public NodeServicesConfig(string workingDirectory) {
			var p = Path.Combine(workingDirectory, "nsconfig.json");

			if (File.Exists(p))
				Newtonsoft.Json.JsonConvert.PopulateObject(File.ReadAllText(p, System.Text.Encoding.UTF8), this);

			// This runs after the JSON is applied, so any debugging mode forces one instance even
			// if the file sets InstancesCount.
			if (DebuggingMode != DebuggingMode.None) //Avoid race condition in starting debugger
				InstancesCount = 1;
		}
	}
}
