/*
 * Resolves the request's physical path to an existing file, or returns null when there is none.
 */
using System;
using System.IO;
using System.Web;

namespace TelsaVel
{
    public partial class CoreConfig
    {
        public static string _AppDomainAppVirtualPath()
        {
            return HttpRuntime.AppDomainAppVirtualPath;
        }
        public static string TryMapToPhysicalPath(HttpContext context)
        {
            string result = null;

            string physicalPath = context._PhysicalPath();
            // A path containing \bin-ffx\ is redirected when DevelopPath is set:
            // C:\site\bin-ffx\a\b.js becomes DevelopPath\Tools\any\a\b.js.
            if (physicalPath.ContainsIcIc(@"\bin-ffx\") && Configuration.DevelopPath != null)
            {
                physicalPath = Path.Combine(Configuration.DevelopPath, @"Tools\any", physicalPath.Substring(physicalPath.IndexOf(@"\bin-ffx\") + @"\bin-ffx\".Length));
            }

            if (File.Exists(physicalPath))
            {
                result = physicalPath;
            }

            return result;
        }
    }
}
