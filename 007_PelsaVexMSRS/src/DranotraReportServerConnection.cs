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

        public int Timeout { get { return 60000; } }

        public IEnumerable<Cookie> Cookies { get { return (IEnumerable<Cookie>)null; } }

        public IEnumerable<string> Headers { get { return (IEnumerable<string>)null; } }

        public System.Security.Principal.WindowsIdentity ImpersonationUser { get { return (System.Security.Principal.WindowsIdentity)null; } }

        public ICredentials NetworkCredentials { get { return (ICredentials)null; } }

        public Uri ReportServerUrl
        {
            get
            {
                var user = HttpContext.Current.Session[Vallarex.Calbenix.Dranotra.DranotraSessName.User] as DranotraUser;
                if (user != null)
                    return new Uri("http://" + user.ADB.ServerInfo.DnsFullName + "/" + user.ADB.ServerInfo.MSRSServerVDir);
                else
                    return (Uri)null;
            }
        }

        public bool GetFormsCredentials(out Cookie authCookie, out string userName, out string password, out string authority)
        {
            authCookie = (Cookie)null;
            userName = (string)null;
            password = (string)null;
            authority = (string)null;
            return false;
        }

        #endregion
    }
}
