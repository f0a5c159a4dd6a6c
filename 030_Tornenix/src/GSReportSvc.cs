/*
 * Builds the names and addresses used to reach the report server: a lower-cased user@DittaName
 * login, the server base URL from ServerInfo, its reportservice2010.asmx endpoint, and a folder
 * path ending in DittaName.
 */
using Tornenix.Sme.Web.Http;
using System;

public static partial class GS
{
    public static class ReportingServices
    {
        public static String UserName
        {
            get 
            {
                if (GS.User == null)
                    return null;

                // With no signed-in user this is null. Example: user Admin with DittaName Main
                // gives admin@main.
                return (GS.User.Name + "@" + GS.DittaName).ToLower();
            }
        }

        public static String ReportServerPath
        {
            get
            {
                return "http://" + GS.ServerInfo.DnsFullName + "/" + GS.ServerInfo.MSRSServerVDir;
            }
        }
        
        public static Uri ReportServerUrl
        {
            get
            {
                return new Uri(ReportServerPath + "/" + "reportservice2010.asmx");
            }
        }

        public static String DittaPath
        {
            get
            {
                return "/Dranotra Evolution/" + GS.DittaName;
            }
        }
    }
}
