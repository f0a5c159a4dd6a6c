using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Vallarex.Dranotra.SqlClrDeployer;

namespace DravaNia
{
    /// <summary>
    /// The Windows version and the optional Windows features that IIS and ASP.NET need, read and
    /// turned on through DISM.
    /// </summary>
    internal static class OsFeatures
    {
        /// <summary>
        /// Major.minor of the running Windows, e.g. 6.1 for Windows 7.
        /// </summary>
        internal static decimal OsVersion
        {
            get
            {
                var v = Environment.OSVersion.Version;
                return decimal.Parse(v.Major + "." + v.Minor, CultureInfo.InvariantCulture);
            }
        }

        internal static List<string> OsFeaturesRequired() => new List<string>
        {
            "IIS-WebServerRole", "IIS-WebServer", "IIS-CommonHttpFeatures", "IIS-DefaultDocument", "IIS-StaticContent",
            "IIS-ApplicationDevelopment", "IIS-NetFxExtensibility45", "IIS-ISAPIExtensions", "IIS-ISAPIFilter",
            "IIS-ASPNET45", "NetFx4Extended-ASPNET45", "IIS-ManagementConsole",
        };

        /// <summary>
        /// The features DISM lists as Enabled ("name | Enabled" rows of its table).
        /// </summary>
        internal static List<string> OsFeaturesInstalled()
        {
            string stdOut, stdErr;
            if (ProcessHelper.ExecuteWait("dism", "/English /Online /Get-Features /Format:Table", null, out stdOut, out stdErr) != 0)
            {
                throw new Exception("DISM: " + (stdErr ?? stdOut));
            }

            return (stdOut ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(l => l.Split('|'))
                .Where(c => c.Length == 2 && c[1].Trim() == "Enabled")
                .Select(c => c[0].Trim())
                .ToList();
        }

        /// <summary>
        /// Returns DISM's exit code; on failure error holds its message.
        /// </summary>
        internal static int InstallMissingOsFeature(List<string> features, out string error)
        {
            string stdOut, stdErr;
            var args = "/English /Online /Enable-Feature /All /NoRestart" + string.Concat(features.Select(f => " /FeatureName:" + f));
            var ret = ProcessHelper.ExecuteWait("dism", args, null, out stdOut, out stdErr);
            error = ret == 0 ? null : (stdErr ?? stdOut ?? ("DISM ret code " + ret + "."));
            return ret;
        }
    }
}
