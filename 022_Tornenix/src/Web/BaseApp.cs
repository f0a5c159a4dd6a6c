/*
 * Base HTTP application that exposes the running application, its version, and path helpers that
 * work inside a real web host or in a fake mode without one. The upload root is computed once from
 * the web app path and created on first use. A per-session subfolder is created under it from the
 * current user's session id on each access. MapPath uses the server in real mode and string
 * mapping against WebAppPath in fake mode.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Security.Principal;
using System.Reflection;
using Tornenix.Extensions;
using Tornenix.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.InteropServices;

namespace Tornenix.Web
{
    public abstract class BaseApp : HttpApplication
    {
        /// <summary>
        /// Current throws when no matching application instance exists; NullableCurrent returns
        /// null instead.
        /// </summary>
        public static BaseApp Current { get { return GetTypedApplication<BaseApp>(true); } }
        public static BaseApp NullableCurrent { get { return GetTypedApplication<BaseApp>(false); } }

        public abstract void Logout();

        public bool IsFake { get; }

        public Version Version { get; protected set; }

        public string WebAppPath { get { return ConfigBase.Current.WebAppPath; } }

        protected string UploadFolderRoot { get { return lazyUploadFolderRoot.Value; } }
         private readonly Lazy<string> lazyUploadFolderRoot;

        public string UploadFolder { get { return buildUploadFolder(); } }

        public string UploadFolderCombine(params string[] parts)
        {
            if (parts == null || parts.Length == 0) return UploadFolder;
            if (parts.Length == 1) return Path.Combine(UploadFolder, parts[0]);

            // Array.Resize gives a new array, so the caller's array is untouched; items shift
            // right by one to free slot 0 for UploadFolder, e.g. [a, b] becomes [UploadFolder, a,
            // b].
            Array.Resize(ref parts, parts.Length + 1);
            for (int k = parts.Length - 2; k >= 0; k --)
                parts[k + 1] = parts[k];
            parts[0] = UploadFolder;
            return Path.Combine(parts);
        }

        public BaseApp(bool isFake, UserBase user = null)
        {
            IsFake = isFake;
            Version = typeof(BaseApp).Assembly.GetName().Version;
            lazyUploadFolderRoot = new Lazy<string>(() => buildUploadFolderRoot());
            // Passing no user resets the current user to null.
            UserBase.NullableCurrent = user;
        }

        private string buildUploadFolderRoot()
        {
            string folder = WebAppPath.RemoveTrailingDirectorySeparatorChar();
            // Under a virtual directory (path longer than "/") the folder goes two levels up
            // instead of one; otherwise C:\sites\app becomes C:\sites, then C:\sites\UploadFolder.
            folder = System.Web.HttpRuntime.AppDomainAppVirtualPath?.Length > 1 ?
                Path.GetDirectoryName(Path.GetDirectoryName(folder)) :
                Path.GetDirectoryName(folder);
            folder = Path.Combine(folder, "UploadFolder");
            Directory.CreateDirectory(folder);
            return folder;
        }

        private string buildUploadFolder()
        {
            // Requires UserBase.Current; a user without a session id shares the Fake_Session
            // folder.
            return Tornenix.PathEx.EnsureTrailingSlash(
                DirectoryEx.CreateDirectory(UploadFolderRoot, UserBase.Current.SessionId ?? "Fake_Session").FullName);
        }

        public string MapPath(string path)
        {
            return IsFake ? mapPathFake(path) : mapPathReal(path);
        }

        private string mapPathReal(string path)
        {
            if (this.Server == null) throw new Exception("Server property is null in BaseApp.MapPath. BaseApp is not a real webApp?");
            return this.Server.MapPath(path);
        }

        private string mapPathFake(string path)
        {
            if (!path.StartsWith("~/") && path != "~")
                throw new Exception("In BaseApp il metodo .MapPath() funziona solo con path 'rooted', ie che iniziano con '~/' o solo '~'.");
            // "~" maps to WebAppPath itself, "~/x/y" to WebAppPath combined with x\y.
            return path == "~" ? WebAppPath.RemoveTrailingDirectorySeparatorChar() : Path.Combine(WebAppPath, path.Substring(2).Replace('/', '\\'));
        }
        
        protected static TApp GetTypedApplication<TApp>(bool exceptionIfNull) where TApp : BaseApp
        {
            var app = HttpContext.Current?.ApplicationInstance as TApp;
            if (app != null) return app;
            if (exceptionIfNull)
                throw new Exception(
                    HttpContext.Current == null ? "HttpContext.Current null." :
                    HttpContext.Current.ApplicationInstance == null ? "HttpContext.Current.ApplicationInstance null." :
                    $"HttpContext.Current.ApplicationInstance is not of type {typeof(TApp).Name}.");
            return null;
        }
    }
}
