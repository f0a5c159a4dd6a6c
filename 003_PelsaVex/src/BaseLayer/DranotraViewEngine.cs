/*
 * Plugs a separate file store into ASP.NET's virtual path system. For each file or directory
 * request, the provider first strips a leading '~' and asks the store, and only when the store
 * lacks the path does it defer to the base provider chain. Paths found in the store are wrapped as
 * virtual files, whose Open streams from the store, or as virtual directories, which enumerate the
 * store's subdirectories and files. Cache dependencies and file hashes for store paths come from
 * the store's last-modified time. The provider hands the same store instance to every file,
 * directory and dependency it creates.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Permissions;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using System.Linq;
using System;
using System.Web.Mvc;

namespace PelsaVex.BaseLayer
{
    /// <summary>
    /// Adds nothing to Razor, so the default view locations and lookup rules still apply.
    /// </summary>
    public class DranotraViewEngine : RazorViewEngine {
        public DranotraViewEngine() {
        }
    }

	/// <summary>
	/// Serves files and directories from the Dranotra file store first and falls back to the default
	/// provider when the store lacks the path.
	/// </summary>
	public class DranotraVirtualPathProvider : VirtualPathProvider
	{
		#region Costruttori

		/// <summary>
		/// With no arguments, a new DranotraVirtualFilesystem is created and used for every lookup.
		/// </summary>
		public DranotraVirtualPathProvider() : this(new DranotraVirtualFilesystem()) { }
		public DranotraVirtualPathProvider(IDranotraVirtualFilesystem filesystem)
		{
			Filesystem = filesystem;
		}

		#endregion Costruttori


		/// <summary>
		/// Replacing the store only affects later lookups; file and directory objects already
		/// handed out keep the store they were built with.
		/// </summary>
		public IDranotraVirtualFilesystem Filesystem { get; set; }

		#region Overrides

		public override bool FileExists(string virtualPath)
		{
			// A path present in the store wins over the same path in the base chain, so a stored
			// view overrides a physical one.
			if (Filesystem.FileExists(ToAbsolutePath(virtualPath)))
				return true;

			return base.FileExists(virtualPath);
		}

		public override VirtualFile GetFile(string virtualPath)
		{
			// The stripped path becomes the file's VirtualPath, so "~/Views/Home/Index.cshtml" is
			// later opened from the store as "/Views/Home/Index.cshtml".
			if (Filesystem.FileExists(ToAbsolutePath(virtualPath)))
				return new DranotraVirtualFile(ToAbsolutePath(virtualPath), Filesystem);

			return base.GetFile(virtualPath);
		}

		public override bool DirectoryExists(string virtualDir)
		{
			if (Filesystem.DirectoryExists(ToAbsolutePath(virtualDir)))
				return true;
			return base.DirectoryExists(virtualDir);
		}

		public override VirtualDirectory GetDirectory(string virtualDir)
		{
			if (Filesystem.DirectoryExists(ToAbsolutePath(virtualDir)))
				return new DranotraVirtualDirectory(ToAbsolutePath(virtualDir), Filesystem);

			return base.GetDirectory(virtualDir);
		}


		public override System.Web.Caching.CacheDependency GetCacheDependency(string virtualPath, System.Collections.IEnumerable virtualPathDependencies, DateTime utcStart)
		{
			if (Filesystem.FileExists(virtualPath))
			{
				return new DranotraCacheDependency(virtualPath, Filesystem);
			}

			return base.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
		}

		public override string GetFileHash(string virtualPath, IEnumerable virtualPathDependencies)
		{
			if (Filesystem.FileExists(ToAbsolutePath(virtualPath)))
				return (Filesystem.GetLastModified(ToAbsolutePath(virtualPath)).GetHashCode().ToString());

			return base.GetFileHash(virtualPath, virtualPathDependencies);
		}

		#endregion Overrides

		#region Utility

		/// <summary>
		/// Removes only a first '~': "~/a/b" gives "/a/b" and "~" gives "". Null, empty or already
		/// rooted paths come back unchanged.
		/// </summary>
		private static string ToAbsolutePath(string virtualPath)
		{
			if (string.IsNullOrEmpty(virtualPath) || virtualPath[0] != '~')
				return virtualPath;
			return virtualPath.Substring(1);
		}

		#endregion Utility
	}

	/// <summary>
	/// This is a cache file dependency wrapper for dranotra virtual file system 
	/// </summary>
	/// <seealso cref="System.Web.Caching.CacheDependency" />
	public class DranotraCacheDependency : CacheDependency
	{
		public DranotraCacheDependency(string virtualPath, IDranotraVirtualFilesystem filesystem)
		{
			// The timestamp is read once at construction, and nothing in this class signals a
			// later change.
			SetUtcLastModified(filesystem.GetLastModified(virtualPath));
		}
	}

	[AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
	[AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
	public class DranotraVirtualFile : VirtualFile
	{
		public IDranotraVirtualFilesystem Filesystem { get; set; }

		public DranotraVirtualFile(string virtualPath, IDranotraVirtualFilesystem filesystem) : base(virtualPath)
		{
			Filesystem = filesystem;
		}

		public override Stream Open()
		{
			// The path passed here is the one the provider built, with '~' already removed.
			return Filesystem.OpenStream(VirtualPath);
		}
	}

	public class DranotraVirtualDirectory : VirtualDirectory
	{
		public IDranotraVirtualFilesystem Filesystem { get; set; }

		public DranotraVirtualDirectory(string virtualPath, IDranotraVirtualFilesystem filesystem)
			: base(virtualPath)
		{
			Filesystem = filesystem;
		}

		public override IEnumerable Children
		{
			get
			{
				// Lazy: the store is queried only when iteration starts, and again on every new
				// iteration, with directories yielded before files.
				foreach (var path in Filesystem.ListDirectories(VirtualPath))
					yield return new DranotraVirtualDirectory(path, Filesystem);
				foreach (var path in Filesystem.ListFiles(VirtualPath))
					yield return new DranotraVirtualFile(path, Filesystem);
				yield break;
			}
		}

		/// <summary>
		/// Deferred through Select, so each enumeration lists the store afresh and creates new
		/// wrapper objects.
		/// </summary>
		public override IEnumerable Directories { get { return Filesystem.ListDirectories(VirtualPath).Select(path => new DranotraVirtualDirectory(path, Filesystem)); } }

		public override IEnumerable Files { get { return Filesystem.ListFiles(VirtualPath).Select(path => new DranotraVirtualFile(path, Filesystem)); } }
	}

	/// <summary>
	/// Carries a path and its modification time; the setters are protected, so only derived classes
	/// can change them after construction.
	/// </summary>
	public class VirtualPathChangedEventArgs : EventArgs
	{
		public VirtualPathChangedEventArgs(string virtualPath, DateTime lastModified)
		{
			VirtualPath = virtualPath;
			LastModified = lastModified;
		}

		public string VirtualPath { get; protected set; }
		public DateTime LastModified { get; protected set; }
	}
}
