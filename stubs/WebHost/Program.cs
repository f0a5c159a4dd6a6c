// Stand-in for IIS, the web server that hosts the suite's ASP.NET sites (WebForms, MVC 5, Web API 2), which can't be had
// here: a console program that serves one site folder on a port of this machine. It creates the site's ASP.NET application
// domain with ApplicationHost and hands each request that HttpListener takes to HttpRuntime, through a worker request of
// its own (Host.cs). Plain HTTP only: no TLS, no Windows authentication, no IIS settings beyond the site's Web.config.
//
//   mono WebHost.exe <site folder> <port> [virtual directory]
//
// The site is the application at the virtual directory (default "/"), as an IIS application is.
// ApplicationHost loads the host's type in the site's domain, whose assemblies come from the site's bin/: the program
// copies itself there first. Once it listens it prints "WebHost: listening on http://localhost:<port>/"; it serves until
// Ctrl+C (SIGINT) or SIGTERM ends it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace WebHost
{
	public static class Program
	{
		static string site, vdir = "/";
		static Host host;
		static readonly object hostLock = new object();

		public static int Main(string[] args)
		{
			if (args.Length < 2 || args.Length > 3 || !int.TryParse(args[1], out int port) || !Directory.Exists(args[0]))
			{
				Console.Error.WriteLine("usage: WebHost.exe <site folder> <port> [virtual directory]");
				return 2;
			}
			// With a separator at its end, as IIS gives it: the site's AppDomain.BaseDirectory is this path.
			site = Path.GetFullPath(args[0]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (args.Length == 3)
				vdir = "/" + args[2].Trim('/');
			// As on .NET, a rooted path such as "/api/items/1" makes a relative Uri (by default Mono on Unix makes a file: Uri of it).
			Environment.SetEnvironmentVariable("MONO_URI_DOTNETRELATIVEORABSOLUTE", "true");

			string self = typeof(Program).Assembly.Location;
			string bin = Path.Combine(site, "bin");
			string copy = Path.Combine(bin, Path.GetFileName(self));
			Directory.CreateDirectory(bin);
			if (!File.Exists(copy) || !File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(self)))
				File.Copy(self, copy, true);
			GetHost(null);

			var listener = new HttpListener();
			listener.Prefixes.Add($"http://*:{port}/");
			listener.Start();
			Console.WriteLine($"WebHost: listening on http://localhost:{port}{vdir.TrimEnd('/')}/ (site {site})");

			// Serves until the process ends: Mono keeps the default action of SIGINT (Ctrl+C) and SIGTERM, which end it.
			while (true)
			{
				HttpListenerContext context;
				try { context = listener.GetContext(); }
				catch (HttpListenerException) { continue; }
				ThreadPool.QueueUserWorkItem(_ => Serve(context));
			}
		}

		/// <summary>The site's host; a new one when the one that failed was in a domain that ASP.NET has since unloaded.</summary>
		static Host GetHost(Host failed)
		{
			lock (hostLock)
			{
				if (host == null || host == failed)
					host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), vdir, site);
				return host;
			}
		}

		static void Serve(HttpListenerContext context)
		{
			var output = new ResponseOutput(context.Response);
			try
			{
				Request request = ReadRequest(context.Request);
				Host current = GetHost(null);
				try { current.Process(request, output); }
				catch (AppDomainUnloadedException) when (!output.Started)
				{
					GetHost(current).Process(request, output);
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine($"WebHost: {context.Request.HttpMethod} {context.Request.RawUrl}: {e}");
				// Mono's listener may have answered and closed the request already (411 to a POST without a length).
				if (!output.Started)
					try { context.Response.StatusCode = 500; } catch (ObjectDisposedException) { }
			}
			finally
			{
				try { context.Response.Close(); } catch (Exception) { }
			}
		}

		static Request ReadRequest(HttpListenerRequest r)
		{
			var body = new MemoryStream();
			if (r.HasEntityBody)
				r.InputStream.CopyTo(body);
			int query = r.RawUrl.IndexOf('?');
			return new Request
			{
				Verb = r.HttpMethod,
				RawUrl = r.RawUrl,
				Path = Uri.UnescapeDataString(r.Url.AbsolutePath),
				Query = query < 0 ? "" : r.RawUrl.Substring(query + 1),
				Protocol = "HTTP/" + r.ProtocolVersion,
				HeaderNames = r.Headers.AllKeys,
				HeaderValues = r.Headers.AllKeys.Select(k => r.Headers[k]).ToArray(),
				Body = body.ToArray(),
				RemoteAddress = r.RemoteEndPoint.Address.ToString(),
				RemotePort = r.RemoteEndPoint.Port,
				LocalAddress = r.LocalEndPoint.Address.ToString(),
				LocalPort = r.LocalEndPoint.Port,
				ServerName = r.Url.Host,
			};
		}
	}

	/// <summary>Writes what the site's domain sends back to the HttpListener response: status and headers first, then the body.</summary>
	public sealed class ResponseOutput : MarshalByRefObject
	{
		readonly HttpListenerResponse response;

		public ResponseOutput(HttpListenerResponse response) => this.response = response;

		public bool Started { get; private set; }

		public void Send(int status, string description, string[] names, string[] values, byte[] body, bool final)
		{
			if (!Started)
			{
				Started = true;
				response.StatusCode = status;
				if (!string.IsNullOrEmpty(description))
					response.StatusDescription = description;
				bool length = false;
				for (int i = 0; i < names.Length; i++)
				{
					switch (names[i].ToLowerInvariant())
					{
						case "content-length": response.ContentLength64 = long.Parse(values[i]); length = true; break;
						case "transfer-encoding": response.SendChunked = true; break;
						case "connection": response.KeepAlive = !values[i].Equals("close", StringComparison.OrdinalIgnoreCase); break;
						case "keep-alive": break;
						default: response.Headers.Add(names[i], values[i]); break;
					}
				}
				if (final && !length)
					response.ContentLength64 = body.Length;
			}
			if (body.Length > 0)
				response.OutputStream.Write(body, 0, body.Length);
		}
	}
}
