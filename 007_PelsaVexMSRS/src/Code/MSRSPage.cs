/*
 * Builds report server addresses and folder paths from the user object held in session, for the
 * report pages that derive from this class. Each member reads the session entry again on every
 * call. With no user there, the members return an empty string or null instead of throwing.
 */
using System;
using System.Web;
using Microsoft.Reporting.WebForms;
using Vallarex.Calbenix.Dranotra;

namespace PelsaVex.MSRS.Code
{
    public class MSRSPage : WebForm
    {
        public string ReportServerPath
        {
            get { return HttpContext.Current.Session[DranotraSessName.User] is DranotraUser ? "http://" + ((DranotraUser)HttpContext.Current.Session[DranotraSessName.User]).ADB.ServerInfo.DnsFullName + "/" + ((DranotraUser)HttpContext.Current.Session[DranotraSessName.User]).ADB.ServerInfo.MSRSServerVDir : string.Empty; }
        }

        public Uri ReportServerUrl
        {
            get { return HttpContext.Current.Session[DranotraSessName.User] is DranotraUser ? new Uri(this.ReportServerPath + "/reportservice2010.asmx") : null; }
        }
        
        /// <summary>
        /// Puts the fixed root folder in front of the short path, giving root + "/" + Ditta. A null
        /// short path gives null.
        /// </summary>
        public string PathDitta
        {
            get { var s = this.PathDittaShort; return s != null ? ("/Dranotra Evolution" + s) : null; }
        }

        public string PathDittaShort
        {
            get { return HttpContext.Current.Session[DranotraSessName.User] is DranotraUser ? "/" + ((DranotraUser)HttpContext.Current.Session[DranotraSessName.User]).Ditta : null; }
        }

        protected ReportParameter CreateUserParameter()
        {
            var user = (DranotraUser)HttpContext.Current.Session[DranotraSessName.User];
            return user != null ? new ReportParameter("User", user.IdOperatore.ToString()) : null;
        }
    }
}
