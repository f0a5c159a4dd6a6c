/*
 * Gives the report viewer control a server connection whose URL comes from the session user. It
 * adds no cookies, headers, impersonation, network credentials or forms credentials. The URL is
 * rebuilt on every read, so it follows the user of the current request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.Reporting.WebForms;
using System.Net;

namespace PelsaVex.MSRS
{
    [Serializable]
    public sealed class DranotraReportServerConnection : IReportServerConnection2, IReportServerCredentials
    {
        #region IReportServerConnection Members

        /// <summary>
        /// In milliseconds, so a server request waits at most one minute.
        /// </summary>
        public int Timeout { get { return 60000; } }

        public IEnumerable<Cookie> Cookies { get { return null; } }

        public IEnumerable<string> Headers { get { return null; } }

        public System.Security.Principal.WindowsIdentity ImpersonationUser { get { return null; } }

        public ICredentials NetworkCredentials { get { return null; } }

        public Uri ReportServerUrl
        {
            get
            {
                // If no user object is in session, the property returns null instead of throwing.
                var user = HttpContext.Current.Session[Vallarex.Calbenix.Dranotra.DranotraSessName.User] as DranotraUser;
                if (user != null)
                    return new Uri("http://" + user.ADB.ServerInfo.DnsFullName + "/" + user.ADB.ServerInfo.MSRSServerVDir);
                else
                    return null;
            }
        }

        /// <summary>
        /// Returning false tells the viewer that no forms credentials are supplied. The out values
        /// are cleared only because the signature requires it.
        /// </summary>
        public bool GetFormsCredentials(out Cookie authCookie, out string userName, out string password, out string authority)
        {
            authCookie = null;
            userName = null;
            password = null;
            authority = null;
            return false;
        }

        #endregion
    }
}
