/*
 * Gives static shortcuts to the running application (TornenixApp.Current) and to the current HTTP
 * request. It finds physical folders both inside a request and outside one. It stores typed
 * objects as serialized bytes in session areas or in user settings, and it handles logout.
 * Request, Response and IsDebug read HttpContext.Current directly, so they need a live request;
 * IsRuntime tells whether one exists. Every logout URL leads to the system request handler with
 * vm=logout and the return address in url, and LogoutUtils both builds and recognises that form.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Http.Extensions;
using Tornenix.Sme.Web.Mvc.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

public static partial class GS
{
    /// <summary>
    /// Fixed to true; nothing is checked.
    /// </summary>
    public static bool IsDevelopment
    {
        get
        {
            return true;
        }
    }
    
    /// <summary>
    /// True only inside a request, when HttpContext.Current is set; ApplicationPath uses this to
    /// choose its branch.
    /// </summary>
    public static bool IsRuntime
    {
        get
        {
            return (HttpContext.Current != null);
        }
    }

    /// <summary>
    /// Needs a current request: HttpContext.Current is read without a null test, so check IsRuntime
    /// first when outside one.
    /// </summary>
    public static bool IsDebug
    {
        get
        {
            return HttpContext.Current.IsDebuggingEnabled;
        }
    }

    /// <summary>
    /// True only when both User and its ExtraInfo are non-null; with no signed-in user it is false
    /// rather than throwing.
    /// </summary>
    public static bool IsHosted
    {
        get
        {
            return GS.User != null && GS.User.ExtraInfo != null;
        }
    }

    public static TornenixSYS SYS
    {
        get 
        {
            return TornenixApp.Current.SYS;
        }
    }

    public static TornenixADB ADB
    {
        get
        {
            return TornenixApp.Current.ADB;
        }
    }

    public static TornenixADW ADW
    {
        get
        {
            return TornenixApp.Current.ADW;
        }
    }

    public static TornenixPDB PDB
    {
        get
        {
            return TornenixApp.Current.PDB;
        }
    }
    public static DC QDM
    {
        get
        {
            return TornenixApp.Current.QDM;
        }
    }

    public static UrlHelper Url
    {
        get
        {
            return TornenixApp.Current.URL;
        }
    }

    public static String AreaName
    {
        get
        {
            return TornenixSec.GetAreaName();
        }
    }

    public static String DittaName
    {
        get
        {
            return TornenixApp.Current.DittaName;
        }
    }

    public static ServerInfo ServerInfo
    {
        get
        {
            return TornenixApp.ServerInfo;
        }
    }

    public static HttpServerUtility Server
    {
        get
        {
            return TornenixApp.Current.Server;
        }
    }

    public static HttpContext Context
    {
        get
        {
            return HttpContext.Current;
        }
    }

    public static HttpRequest Request
    {
        get
        {
            return HttpContext.Current.Request;
        }
    }

    public static HttpResponse Response
    {
        get
        {
            return HttpContext.Current.Response;
        }
    }

    /// <summary>
    /// Casts the application's user to TornenixUser. A null user passes through as null, while a
    /// user of another type makes the cast throw InvalidCastException.
    /// </summary>
    public static TornenixUser User
    {
        get
        {
            return (TornenixUser)TornenixApp.Current.User;
        }
    }

    public static String SessionId
    {
        get
        {
            return TornenixApp.Current.SessionId;
        }
    }

    public static HttpSessionState Session
    {
        get
        {
            return TornenixApp.Current.Session;
        }
    }

    /// <summary>
    /// At runtime this is the site's physical root. Otherwise it is found from this assembly's file
    /// location, which must lie below a folder named Tornenix.Sme.
    /// </summary>
    public static String ApplicationPath
    {
        get
        {
            String appPath = String.Empty;

            if (IsRuntime)
                appPath = TornenixApp.Current.Request.PhysicalApplicationPath;
            else
                {
                // Location is the assembly file itself, so the loop first tests the file name and
                // then each parent folder in turn.
                appPath = Assembly.GetAssembly(typeof(GS)).Location;
                // Each pass drops the last path segment until the segment matches Tornenix.Sme.
                // For example, C:\src\Tornenix.Sme\Bin\Core.dll stops at C:\src\Tornenix.Sme, and
                // the result is C:\src\Tornenix.Sme\Tornenix.Sme.Web.
                for(; ((!String.IsNullOrEmpty(appPath)) && (!Path.GetFileName(appPath).EqualsIcIc("Tornenix.Sme"))); appPath = Path.GetDirectoryName(appPath))
                    ;
                // A null or empty path here means no ancestor matched.
                if (String.IsNullOrEmpty(appPath)) 
                    throw new Exception("Unable to get application path.");

                appPath = Path.Combine(appPath, "Tornenix.Sme.Web");
            } 

            return appPath;
        }
    }
    /// <summary>
    /// The physical and virtual screen paths both end in Tornenix, so change them together. The
    /// same applies to the two model paths.
    /// </summary>
    public static String ScreensPhysicalPath
    {
        get
        {
            return Path.Combine(ApplicationPath, "Tornenix");
        }
    }
    public static String ScreensVirtualPath
    {
        get
        {
            return "~/Tornenix";
        }
    }

    public static String ModelsPhysicalPath
    {
        get
        {
            // The backslash inside the literal makes this a Windows-style path, whatever the
            // platform's separator is.
            return Path.Combine(ApplicationPath, @"Tornenix\_SharedModels");
        }
    }

    public static String ModelsVirtualPath
    {
        get
        {
            return "~/Tornenix/_SharedModels";
        }
    }


    /// <summary>
    /// Reads the raw bytes stored under the areaName, areaInfo and index key and turns them back
    /// into a T; nullIsNoData is passed to Deserialize unchanged.
    /// </summary>
    public static T SessionDataGet<T>(String areaName, String areaInfo = null, Int32 index = 0, Boolean nullIsNoData = false) where T : class, new()
    {
        return TornenixApp.Deserialize<T>(TornenixApp.LpbDataGet(areaName, areaInfo, index), nullIsNoData);
    }

    /// <summary>
    /// Serializes data and stores it under the same key that SessionDataGet reads. Null data still
    /// calls LpbDataSet, with a null buffer, and the result of that call is returned.
    /// </summary>
    public static Boolean SessionDataSet<T>(T data, String areaName, String areaInfo = null, Int32 index = 0) where T : class,new()
    {
        if (data != null)
        {
            Byte[] infoBuffer = TornenixApp.Serialize<T>(data);
            return TornenixApp.LpbDataSet(infoBuffer, areaName, areaInfo, index);
        }
        else
            return TornenixApp.LpbDataSet(null, areaName, areaInfo, index);
    }

    public static void SessionDataDel(String areaName, String areaInfo = null, Int32 index = 0)
    {
        TornenixApp.LpbDataDel(areaName, areaInfo, index);
    }

    /// <summary>
    /// Same pattern as SessionDataGet, but over user settings keyed by setting type and up to three
    /// names; the flag passed to Deserialize is always false here.
    /// </summary>
    public static T SettingsDataGet<T>(TornenixApp.UserSettings.Type settingType, String name1, String name2 = null, String name3 = null) where T : class, new()
    {
        return TornenixApp.Deserialize<T>(TornenixApp.UserSettings.DataGet(settingType, name1, name2, name3), false);
    }

    /// <summary>
    /// Null data deletes the setting instead of storing it, so passing null does the same as
    /// SettingsDataDel with that key; otherwise the serialized bytes are stored.
    /// </summary>
    public static Boolean SettingsDataSet<T>(T data, TornenixApp.UserSettings.Type settingType, String name1, String name2 = null, String name3 = null) where T : class, new()
    {
        return (data == null) ? TornenixApp.UserSettings.DataDel(settingType, name1, name2, name3) : TornenixApp.UserSettings.DataSet(TornenixApp.Serialize<T>(data), settingType, name1, name2, name3);
    }

    public static Boolean SettingsDataDel(TornenixApp.UserSettings.Type settingType, String name1, String name2 = null, String name3 = null)
    {
        return TornenixApp.UserSettings.DataDel(settingType, name1, name2, name3);
    }

    public static List<Tuple<String, String, String>> SettingsNamesList(TornenixApp.UserSettings.Type settingType, String name1, String name2 = null, String name3 = null)
    {
        return TornenixApp.UserSettings.NamesList(settingType, name1, name2, name3);
    }

    /// <summary>
    /// This overload works on the session area key and makes the same LpbDataDel call as
    /// SessionDataDel; the user-settings delete is the other overload.
    /// </summary>
    public static void SettingsDataDel(String areaName, String areaInfo = null, Int32 index = 0)
    {
        TornenixApp.LpbDataDel(areaName, areaInfo, index);
    }

    /// <summary>
    /// Deletes the stored session and drops the cached user only when that delete reports success.
    /// It then always clears and abandons the ASP.NET session, which comes after the cache removal.
    /// </summary>
    public static void Logout()
    {
        Boolean sessionDeleted = TornenixApp.DeleteSession();
        if (sessionDeleted)
        {
            TornenixApp.Current.CacheDel<Object>(TornenixApp.CacheKey_USER);
        }
        
        TornenixApp.Current.Session.Clear();
        TornenixApp.Current.Session.Abandon();
    }

    /// <summary>
    /// Logout runs first because Response.Redirect with true ends the response, so nothing placed
    /// after the redirect executes.
    /// </summary>
    public static void LogoutWithRedirect(String customLogoutUrl) 
    {
        Logout();
        Response.Redirect(GetLogoutUrl(customLogoutUrl), true);
    }

    public static String LogoutUrl {
        get
        {
            return GetLogoutUrl();
        }
    }

    /// <summary>
    /// A blank custom URL falls back to the area action for ~/. Example: a custom "/Shop" gives the
    /// SiteContent address of the system request handler followed by ?vm=logout&amp;url=%2fShop.
    /// </summary>
    public static String GetLogoutUrl(String customLogoutUrl = null)
    {
        String urlToLogout = String.IsNullOrWhiteSpace(customLogoutUrl) ? Url.AreaAction("~/") : customLogoutUrl;
        return LogoutUtils.BuildLogoutURL(urlToLogout);
    }

    /// <summary>
    /// A request counts as logout if it carries the logout header or if its raw URL has the form
    /// that BuildLogoutURL produces.
    /// </summary>
    internal static Boolean IsLogoutRequest
    {
        get
        {
            return Request.hasLogoutHeader() ||
                   LogoutUtils.IsLogoutUrl(Request.RawUrl);
        }
    }

    private static class LogoutUtils 
    {
        /// <summary>
        /// Both building and recognising logout URLs rely on this handler path, so the two stay in
        /// step only through this one constant.
        /// </summary>
        private const String SysRequestUrl = "(Core)/Http/SystemRequest.ashx";

        /// <summary>
        /// Both substrings must appear and are compared case-sensitively; vm=logout can match
        /// anywhere in the string, not only in the query.
        /// </summary>
        public static Boolean IsLogoutUrl(String url)
        {
            return url.Contains(SysRequestUrl) && url.Contains("vm=logout");
        }

        /// <summary>
        /// A blank url comes back unchanged. Otherwise a logout URL passed in is first unwrapped by
        /// ClearLogoutUrl, so one logout URL is never wrapped inside another.
        /// </summary>
        public static String BuildLogoutURL(String url)
        {
            if (String.IsNullOrWhiteSpace(url))
                return url;

            return String.Format("{0}?vm={1}&url={2}",
                GS.Url.SiteContent(LogoutUtils.SysRequestUrl), "logout", GS.Url.Encode(ClearLogoutUrl(url)));
        }

        /// <summary>
        /// Returns the decoded text after the first url= of a logout URL, keeping any later
        /// parameters; the +4 skips the four characters of url=. Example:
        /// .../SystemRequest.ashx?vm=logout&amp;url=%2FHome gives /Home. Anything that is not a
        /// logout URL, or that lacks url=, is returned as given.
        /// </summary>
        public static String ClearLogoutUrl(String url)
        {
            if (String.IsNullOrWhiteSpace(url))
                return url;

            if (!IsLogoutUrl(url))
                return url;

            if (!url.Contains("url="))
                return url;

            return HttpUtility.UrlDecode(url.Substring(url.IndexOf("url=") + 4));
        }
    }
}
