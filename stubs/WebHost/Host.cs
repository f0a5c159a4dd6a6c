// Part of the web host stand-in for IIS (Program.cs): what runs in the site's ASP.NET application domain. Host takes each
// request from the listening domain and hands it to HttpRuntime through WorkerRequest, which carries what IIS would: method,
// path and query, headers, body and client address in; status, headers and body out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
	/// <summary>One request as HttpListener took it, body read whole.</summary>
	[Serializable]
	public sealed class Request
	{
		public string Verb, RawUrl, Path, Query, Protocol, RemoteAddress, LocalAddress, ServerName;
		public string[] HeaderNames, HeaderValues;
		public byte[] Body;
		public int RemotePort, LocalPort;
	}

	/// <summary>Created by ApplicationHost in the site's domain.</summary>
	public sealed class Host : MarshalByRefObject
	{
		// The listening domain holds it for as long as the site's domain lives.
		public override object InitializeLifetimeService() => null;

		public void Process(Request request, ResponseOutput output)
		{
			var worker = new WorkerRequest(request, output);
			HttpRuntime.ProcessRequest(worker);
			worker.Ended.WaitOne();
		}
	}

	sealed class WorkerRequest : HttpWorkerRequest
	{
		readonly Request request;
		readonly ResponseOutput output;
		readonly string filePath, pathInfo;
		readonly List<string> names = new List<string>(), values = new List<string>();
		readonly MemoryStream body = new MemoryStream();
		int status = 200;
		string description;
		bool headersSent;

		public readonly ManualResetEvent Ended = new ManualResetEvent(false);

		public WorkerRequest(Request request, ResponseOutput output)
		{
			this.request = request;
			this.output = output;
			// A path that goes on past a file of the site (/Page.aspx/Method) gives the rest as path info.
			filePath = request.Path;
			pathInfo = "";
			for (int slash = request.Path.IndexOf('/', 1); slash > 0; slash = request.Path.IndexOf('/', slash + 1))
			{
				if (File.Exists(MapPath(request.Path.Substring(0, slash))))
				{
					filePath = request.Path.Substring(0, slash);
					pathInfo = request.Path.Substring(slash);
					break;
				}
			}
		}

		public override string GetUriPath() => request.Path;
		public override string GetQueryString() => request.Query;
		public override string GetRawUrl() => request.RawUrl;
		public override string GetHttpVerbName() => request.Verb;
		public override string GetHttpVersion() => request.Protocol;
		public override string GetProtocol() => "http";
		public override string GetRemoteAddress() => request.RemoteAddress;
		public override int GetRemotePort() => request.RemotePort;
		public override string GetLocalAddress() => request.LocalAddress;
		public override int GetLocalPort() => request.LocalPort;
		public override string GetServerName() => request.ServerName;
		/// <summary>
		/// Only SERVER_SOFTWARE has a value here; every other server variable is null, where IIS
		/// supplies the full set.
		/// </summary>
		public override string GetServerVariable(string name) => name == "SERVER_SOFTWARE" ? "WebHost" : null;
		public override string GetFilePath() => filePath;
		public override string GetPathInfo() => pathInfo;
		public override string GetFilePathTranslated() => MapPath(filePath);
		public override string GetAppPath() => HttpRuntime.AppDomainAppVirtualPath;
		public override string GetAppPathTranslated() => HttpRuntime.AppDomainAppPath;

		public override string MapPath(string virtualPath)
		{
			string app = HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/');
			string relative = virtualPath.StartsWith(app + "/", StringComparison.OrdinalIgnoreCase) ? virtualPath.Substring(app.Length + 1) : virtualPath.TrimStart('/');
			return Path.Combine(HttpRuntime.AppDomainAppPath, relative.Replace('/', Path.DirectorySeparatorChar));
		}

		string Header(string name)
		{
			int i = Array.FindIndex(request.HeaderNames, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
			return i < 0 ? null : request.HeaderValues[i];
		}

		public override string GetKnownRequestHeader(int index)
		{
			// HttpListener has undone a chunked body: the body read whole gives its length.
			if (index == HeaderContentLength && request.Body.Length > 0)
				return request.Body.Length.ToString();
			if (index == HeaderTransferEncoding)
				return null;
			return Header(GetKnownRequestHeaderName(index));
		}

		public override string GetUnknownRequestHeader(string name) => Header(name);

		public override string[][] GetUnknownRequestHeaders() =>
			request.HeaderNames.Select((n, i) => new[] { n, request.HeaderValues[i] })
				.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

		public override byte[] GetPreloadedEntityBody() => request.Body;
		public override int GetPreloadedEntityBodyLength() => request.Body.Length;
		public override int GetTotalEntityBodyLength() => request.Body.Length;
		public override bool IsEntireEntityBodyIsPreloaded() => true;
		/// <summary>
		/// Reads nothing, where IIS would read whatever of the body it had not preloaded; ASP.NET
		/// never needs more here because the whole body is preloaded.
		/// </summary>
		public override int ReadEntityBody(byte[] buffer, int size) => 0;

		public override void SendStatus(int statusCode, string statusDescription)
		{
			status = statusCode;
			description = statusDescription;
		}

		public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);

		public override void SendUnknownResponseHeader(string name, string value)
		{
			names.Add(name);
			values.Add(value);
		}

		public override void SendResponseFromMemory(byte[] data, int length) => body.Write(data, 0, length);

		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (var file = File.OpenRead(filename))
			{
				file.Position = offset;
				var buffer = new byte[length < 0 ? file.Length - offset : length];
				int read = 0, n;
				while (read < buffer.Length && (n = file.Read(buffer, read, buffer.Length - read)) > 0)
					read += n;
				body.Write(buffer, 0, read);
			}
		}

		/// <summary>
		/// Throws, where IIS sends the file from its handle; ASP.NET has to send files by name,
		/// through the overload above.
		/// </summary>
		public override void SendResponseFromFile(IntPtr handle, long offset, long length) => throw new NotSupportedException();

		public override bool HeadersSent() => headersSent;

		public override void FlushResponse(bool finalFlush)
		{
			byte[] data = body.ToArray();
			int te = names.FindIndex(n => n.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase));
			if (te >= 0 && values[te].Equals("chunked", StringComparison.OrdinalIgnoreCase))
				data = Unchunk(data);
			output.Send(status, description, names.ToArray(), values.ToArray(), data, finalFlush);
			headersSent = true;
			body.SetLength(0);
		}

		// ASP.NET writes the chunks of a chunked response whole between flushes; HttpListener chunks the data again.
		static byte[] Unchunk(byte[] data)
		{
			var plain = new MemoryStream();
			int at = 0;
			while (at < data.Length)
			{
				int eol = Array.IndexOf(data, (byte)'\n', at);
				int size = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(data, at, eol - at).Trim(), 16);
				if (size == 0)
					break;
				plain.Write(data, eol + 1, size);
				at = eol + 1 + size + 2;
			}
			return plain.ToArray();
		}

		public override void EndOfRequest() => Ended.Set();
	}
}
