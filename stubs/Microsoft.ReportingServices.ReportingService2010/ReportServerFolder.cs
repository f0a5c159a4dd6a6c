// Stand-in for the report server itself (no report server runs here), shared by the ReportingService2010 and
// ReportExecution2005 proxies and the ReportViewer's server report: where a report server URL keeps its catalog. At a
// file: URL it is that folder; this machine's report server (an http: URL on localhost, at any virtual directory, as the
// sites build it from ServerInfo) keeps it in the folder that the environment variable REPORT_SERVER_FOLDER names; no
// other server answers.
namespace Microsoft.ReportingServices
{
    using System;
    using System.IO;
    using System.Linq;

    internal static class ReportServerFolder
    {
        public const string Setting = "REPORT_SERVER_FOLDER";

        /// <summary>
        /// The local path of a URL of the report server (the server's own, or one of its services'), or null where no
        /// report server answers: http://localhost/ReportServer/reportservice2010.asmx is reportservice2010.asmx in the folder.
        /// </summary>
        public static string LocalPath(Uri url)
        {
            if (url.IsFile) return url.LocalPath;
            string folder = Environment.GetEnvironmentVariable(Setting);
            if (string.IsNullOrEmpty(folder) || (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps) || !url.IsLoopback) return null;
            return Path.Combine(new[] { folder }.Concat(url.Segments.Skip(2).Select(Uri.UnescapeDataString)).ToArray());
        }
    }
}
