/*
 * Declares shared types for the namespace: an authentication mode enum with explicit values 0
 * through 6, a three-member database selector, a parameterless pre-init notification interface and
 * a connection-access delegate that receives only the sender.
 */
using System.Data;
using jsql = System.Data.SqlClient;

using ADODB;

using typeLib_m = System.Reflection.Missing;
using CommandBehavior = System.Data.CommandBehavior;

using ecm = System.Configuration.ConfigurationManager;
using System.Security.Principal;
using web = System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using web_u = System.Web.UI;
using System.Web.UI;
using System.DirectoryServices.Protocols;
using ws = System.Web.Security;

namespace Vallarex.Calbenix.Dranotra
{
    public enum AuthenticationType
    {
        /// <summary>
        /// Zero is None, so a default or uninitialized value means no authentication mode.
        /// </summary>
        None = 0,
        LanIP = 1,
        Basic = 2,
        Mixed = 3,
        Ldapx = 4,
        Http = 5,
        JSON = 6,
    }

    public interface INotifyOnPreInit
    {
        void OnPreInit();
    }

    public enum WhichDB
    {
        ADB,
        ADW,
        PDB,
    }

    public delegate void ConnectionFirstAccessEventHandler_old(object sender);

}
