using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DevSupport;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Client.Screen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace Tornenix.Sme.Web.Http
{
	public class ManagedRequest
	{
		public readonly string TargetName;
		readonly IScreenManager4Runtime screenManager;

		#region Constructor
		/// <summary>
		/// Paths outside the screens folder only ensure the type maps are set up. Screen paths are
		/// rewritten to the managed handler, but a request object is created only when a session
		/// exists.
		/// </summary>
		public static void Process(string virtualPath, string physicalPath)
		{
			if (!virtualPath.StartsWith(GS.ScreensVirtualPath + "/", true))
			{
				TypeManager.Initialize(GS.SYS.Connection);
				return;
			}
			if (TornenixApp.Current.SessionId != null)
			{
				TornenixApp.Current.ManagedRequest = new ManagedRequest(virtualPath, physicalPath);
			}
			TornenixApp.Current.Context.RewritePath(@"~/(Core)/Http/ManagedRequest.ashx");
		}
		public ManagedRequest(string virtualPath, string physicalPath)
		{
			// Remove Last "/index.aspx"
			virtualPath = Path.GetDirectoryName(virtualPath);
			physicalPath = Path.GetDirectoryName(physicalPath);
			TargetName = Path.GetFileName(virtualPath);
			screenManager = new ScreenManager(physicalPath, GS.ADB.Connection, true);
		}
		#endregion
		#region TargetExist...
		bool targetExistsOnFS;
		public bool TargetExistsOnFS
		{
			get
			{
				// The cached flag is set only when this getter runs; TargetJSFileScripts reads
				// that cached value.
				targetExistsOnFS = screenManager.ExistsOnFS();
				return targetExistsOnFS;
			}
		}
		public bool TargetExistsOnDB
		{
			get
			{
				// Each read queries the database again.
				return screenManager.TryLoadFromDB();
			}
		}
		#endregion
		#region ViewScriptVirtualPath
		public string TargetVirtualPathName
		{
			get
			{
				return screenManager.AshxVirtFullName;
			}
		}
		#endregion
		#region ViewScriptContent
		public string TargetCSFileContent
		{
			get
			{
				var cw = new CodeWriter(null);
				screenManager.GenerateFileAshx(cw);
				return cw.ToString();
			}
		}
		public string TargetJSFileScripts
		{
			get
			{
				string p = string.Empty;
				// Depends on TargetExistsOnFS having been read first; ManagedRequestHandler does
				// this before the handler runs BaseAshx.
				if (targetExistsOnFS)
				{
					List<string> tsFileList = screenManager.AllTsFiles();
					foreach (var item in tsFileList)
					{
						// A screen on disk compiles each .ts file to .js only when the .js is
						// missing or older, and links to it.
						TSC.CompileFileToFile(item, new TSC.CompilerOptions() { CompileWhen = TSC.CompileWhen.JsNotPresentOrOlder });
						var tFileRelative = PathEx.GetRelativePath(item, screenManager.ScreenFullPath);
						var tFileRelative2 = Path.ChangeExtension(tFileRelative.Replace("\\", "/"), ".js");
						p += "<script type=\"text/javascript\" src=\"{0}\"></script>\n".Merge(tFileRelative2);
					}
				}
				else
				{
					// A screen stored only in the database gets its compiled TypeScript inlined
					// into the page.
					p += @"<script type=""text/javascript"">" + "\n\n";
					p += "<!-- TypeScript Compiled Code -->\n\n";
					var tscContent = screenManager.AllTsFileContent(TornenixApp.Current.TargetType, GS.ApplicationPath);
					p += TSC.CompileStringToString(tscContent, null) + "\n";
					p += "<!-- TypeScript Compiled Code -->\n\n";
					p += @"</script>" + "\n";
				}
				return p.Trim('\t', '\n');
			}
		}
		#endregion
	}

	public class ManagedRequestHandler : System.Web.IHttpHandler
	{
		public string TargetContent { get; private set; }
		public bool IsReusable { get { return true; } }

		public void ProcessRequest(HttpContext context)
		{
			ManagedRequest mr = TornenixApp.Current.ManagedRequest;
			var fn = string.Empty;
			if (mr.TargetExistsOnFS)
			{
				fn = mr.TargetVirtualPathName;
			}
			else if (mr.TargetExistsOnDB)
			{
				// Adds the {virtual} marker before the extension, e.g. a.ashx becomes
				// a{virtual}.ashx, so ManagedRequestProvider serves TargetContent.
				fn = mr.TargetVirtualPathName.Stuff(mr.TargetVirtualPathName.LastIndexOf('.'), 1, "{virtual}.");
				TargetContent = mr.TargetCSFileContent;
			}
			else
			{
				// Redirect with endResponse true ends the request, so an empty fn is never
				// compiled.
				GS.Response.Redirect("~/Services/Notifications/ResourceNotFound.html", true);
			}
			// For a virtual path, this compile step calls File.Open, which reads TargetContent
			// through the current handler.
			var rr = (System.Web.IHttpHandler)System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath(fn, typeof(System.Web.IHttpHandler));
			rr.ProcessRequest(context);
		}
	}

	/// <summary>
	/// Serves the virtualised page content.
	/// </summary>
	[System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.Demand,
		Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
	[System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand,
		Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
	public class ManagedRequestProvider : System.Web.Hosting.VirtualPathProvider
	{
		/// <summary>
		/// Registers the virtualPathProvider with the runtime. Normally you'd do this in Global.asax Application_Start.
		/// </summary>
		public static void Register()
		{
			System.Web.Hosting.HostingEnvironment.RegisterVirtualPathProvider(new ManagedRequestProvider());
		}

		public const string VirtualMarker = "{virtual}";

		/// <summary>
		/// Returns a key of its own for each virtual file, delegates to Previous.GetCacheKey() for all
		/// other files.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		public override string GetCacheKey(string virtualPath)
		{
			if (!IsVirtualFile(virtualPath))
				return Previous.GetCacheKey(virtualPath);
			// The key includes the virtual path, so each virtual file has its own key.
			return ("[vpp]" + virtualPath).Replace("/", "_");
		}

		/// <summary>
		/// Delegates to Previous.GetCacheDependency() for non-virtual files, otherwise
		/// returns null.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <param name="virtualPathDependencies"></param>
		/// <param name="utcStart"></param>
		/// <returns></returns>
		public override System.Web.Caching.CacheDependency GetCacheDependency(
			string virtualPath, System.Collections.IEnumerable virtualPathDependencies, DateTime utcStart)
		{
			if (!IsVirtualFile(virtualPath))
				return Previous.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);

			return null;
		}

		/// <summary>
		/// Delegates to Previous.GetFileHash() for non-virtual files, otherwise returns a
		/// timestamp hash code.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <param name="virtualPathDependencies"></param>
		/// <returns></returns>
		public override string GetFileHash(string virtualPath, System.Collections.IEnumerable virtualPathDependencies)
		{
			if (!IsVirtualFile(virtualPath))
				return Previous.GetFileHash(virtualPath, virtualPathDependencies);

			// Built from the current time, so the hash changes between calls and the virtual file
			// is compiled again each time.
			return DateTime.Now.GetHashCode().ToString();
		}

		/// <summary>
		/// Returns true if VirtualMarker is present, otherwise false.
		/// </summary>
		/// <param name="virtualPath"></param>
		/// <returns></returns>
		public bool IsVirtualFile(string virtualPath)
		{
			return virtualPath.Contains(VirtualMarker);
		}

		/// <summary>
		/// Tells if the virtual file exists in the provider. If it's not a
		/// virtual (generated) file, delegate the check to underlying provider
		/// (with an app-relative path made absolute: Mono's own provider, unlike .NET's, finds only those).
		/// </summary>
		public override bool FileExists(string virtualPath)
		{
			return IsVirtualFile(virtualPath) || Previous.FileExists(virtualPath.StartsWith("~") ? System.Web.VirtualPathUtility.ToAbsolute(virtualPath) : virtualPath);
		}

		/// <summary>
		/// Returns a virtual dummy file if a file is requested with {virtual} in the
		/// name, otherwise returns the file from the previously loaded virtual path
		/// provider.
		/// </summary>
		public override System.Web.Hosting.VirtualFile GetFile(string virtualPath)
		{
			if (!IsVirtualFile(virtualPath))
				return Previous.GetFile(virtualPath);

			return new File(virtualPath);
		}

		/// <summary>
		/// Provides the virtual file.
		/// </summary>
		public class File : System.Web.Hosting.VirtualFile
		{
			public File(string virtualPath) : base(virtualPath) { }

			public override Stream Open()
			{
				var stream = new System.IO.MemoryStream();

				// Assumes the current handler is a ManagedRequestHandler; any other handler throws
				// InvalidCastException here.
				string s = ((ManagedRequestHandler)GS.Context.Handler).TargetContent;
				var bytesBOM = System.Text.Encoding.UTF8.GetPreamble();
				var bytesS = System.Text.Encoding.UTF8.GetBytes(s);
				// Writes the three-byte UTF-8 BOM before the content.
				stream.Write(bytesBOM, 0, 3);
				stream.Write(bytesS, 0, bytesS.Length);
				stream.Position = 0;
				return stream;
			}
		}
	}
}
