/*
 * Represents an ERP web user: a principal carrying tenant, firm and operator identity plus many
 * ERP profile flags, held as the current user through static accessors. Instances come from the
 * JSON constructor during deserialization or from the full constructor, and ToJson with
 * SerializeProperties writes the profile back out property by property. IsAuthorized reads
 * licensed module counts and redirects users whose DranotraApp flag is off to an issue page. Each
 * OrsXSize method runs one SQL query on its first call and caches whether the operator's
 * restriction rows cover all, none or some rows of a table.
 */
using Tornenix.ADB;
using System.Data.SqlClient;
using System.Collections.Generic;
using Tornenix.Extensions;
using System;
using Newtonsoft.Json;
using Tornenix.Serialization.Customs;
using System.Web;
using System.Configuration;
using Tornenix.ERP;

namespace Tornenix.Web
{
    public class ErpUser : UserBase
    {
        /// <summary>
        /// Falls back to the built-in cookie name when the SessionCookieName app setting is absent.
        /// </summary>
        public static string SessionCookie => ConfigurationManager.AppSettings.Get("SessionCookieName", "TornenixErpSessionCookie");

        public static ErpUser Create(string identityName) => new ErpUser(identityName);

        /// <summary>
        /// The setter rejects null with ArgumentNullException, so clearing the user must go through
        /// NullableCurrent.
        /// </summary>
        new public static ErpUser Current
        {
            get { return getCurrent<ErpUser>(true); }
            set { setCurrent(value ?? throw new ArgumentNullException("ErpUser.Current")); }
        }

        new public static ErpUser NullableCurrent
        {
            get { return getCurrent<ErpUser>(false); }
            set { setCurrent(value); }
        }

        /// <summary>
        /// Used by JSON deserialization; tenant, firm and user ids start at zero and roles null,
        /// and serialized values fill the properties afterwards.
        /// </summary>
        [JsonConstructor]
        private ErpUser(string identityName)
            : base(identityName, 0, 0, 0, null)
        {
            LanguageLCID = 1040;
        }

        /// <summary>
        /// Path keeps only the first ApplicationPath.Length characters of the request path: for
        /// "/app/page.aspx" under "/app" it is "/app", so the cookie is scoped to the application
        /// root. Needs a live HttpContext.
        /// </summary>
        public static HttpCookie BuildSessionCookie(string value) => new HttpCookie(SessionCookie)
        {
            Value = value,
            Path = HttpContext.Current.Request.Url.AbsolutePath.Remove(HttpContext.Current.Request.ApplicationPath.Length),
            HttpOnly = true
        };

        /// <summary>
        /// Per-instance caches for the OrsXSize lookups, null until the matching method first
        /// queries the database.
        /// </summary>
        private OrsSize? orsAGSize;
        OrsSize? orsCFSize;
        OrsSize? orsCFCliSize;
        OrsSize? orsCFForSize;
        OrsSize? orsDOSize;

        public ErpUser(string identityName, short tenant, int idFirm, int idUser, string sessionId = "FakeSessionId", string[] roles = null)
            : base(identityName, tenant, idFirm, idUser, roles)
        {
            SessionId = sessionId;
        }

        /// <summary>
        /// Redirect with endResponse true ends the request, so true is returned only when DranotraApp
        /// is set or no redirect ran.
        /// </summary>
        public override bool IsAuthorized(HttpRequest request)
        {
            // enforce license restriction
            var licEndDate = new DateTime(2020, 10, 31, 0, 0, 0, DateTimeKind.Local);
            // Licensed counts for the web-users and sales modules; zero means the module is not
            // licensed.
            var webUsers = License.Module<int>("LicF_DranotraGPWebUsers");
            var webSales = License.Module<int>("LicF_WappSales");
            // Runs only when DranotraApp is false. Before the cutoff date, having web users
            // unlicensed while sales are licensed goes to fragment #2, and every other combination
            // goes to #1.
            if (!DranotraApp && DateTime.Now < licEndDate) {
                if (webUsers == 0 && webSales == 0)
                    HttpContext.Current.Response.Redirect("~/Issue.aspx#1", true);
                else
                    if (webUsers == 0 && webSales > 0)
                        HttpContext.Current.Response.Redirect("~/Issue.aspx#2", true);
                    else
                        if (webSales == 0 && webUsers > 0)
                            HttpContext.Current.Response.Redirect("~/Issue.aspx#1", true);
                        else
                            HttpContext.Current.Response.Redirect("~/Issue.aspx#1", true);
            }
            else
                if (!DranotraApp && DateTime.Now > licEndDate) {
                    // After the cutoff, the only difference is that both counts being zero
                    // redirects to the issue page with no fragment.
                    if (webUsers == 0 && webSales == 0)
                        HttpContext.Current.Response.Redirect("~/Issue.aspx", true);
                    else
                    if (webUsers == 0 && webSales > 0)
                        HttpContext.Current.Response.Redirect("~/Issue.aspx#2", true);
                    else
                        if (webSales == 0 && webUsers > 0)
                            HttpContext.Current.Response.Redirect("~/Issue.aspx#1", true);
                        else
                            HttpContext.Current.Response.Redirect("~/Issue.aspx#1", true);
                }
            // Reached when DranotraApp is true or when no redirect ran.
            return true;
        }

        public override string ToJson()
        {
            // Uses one shared converter instance for every user.
            return JsonConvert.SerializeObject(this, UserConverter);
        }

        private static readonly PrincipalConverter<ErpUser> UserConverter = new PrincipalConverter<ErpUser>();

        /// <summary>
        /// Mirrors IdFirm with no separate value.
        /// </summary>
        public override int IdFirm2 => IdFirm;

        /// <summary>
        /// Id Operatore del soggetto <see cref="ErpUser"/> corrispondente a IdUser presente nelle classi base.
        /// </summary>
        public int IdOperatore => IdUser;

        [JsonProperty]
        public bool InDranotraContext { get; internal set; }

        [JsonProperty]
        public int? IdOperatoreGruppo { get; internal set; }

        [JsonProperty]
        public string Database { get; internal set; }

        [JsonProperty]
        public string CdOperatore { get; internal set; }

        [JsonProperty]
        public bool DranotraApp { get; internal set; }

        [JsonProperty]
        public bool DranotraAppSales { get; internal set; }

        [JsonProperty]
        public int DranotraAppSalesNr { get; internal set; }

        [JsonProperty]
        public int? IdFiliale { get; internal set; }

        [JsonProperty]
        public WebRole? WebRole { get; internal set; }

        [JsonProperty]
        public bool IsTerminale { get; internal set; }

        [JsonProperty]
        public bool IsTerminaleLogistica { get; internal set; }

        [JsonProperty]
        public string WindowsAccount { get; internal set; }

        [JsonProperty]
        public string Nome { get; internal set; }

        [JsonProperty]
        public string Cognome { get; internal set; }

        [JsonProperty]
        public string Descrizione { get; internal set; }

        [JsonProperty]
        public List<OperatoreDO> UserDocAccess { get; internal set; }

        [JsonProperty]
        public bool DocAccessIsOn { get; internal set; }

        [JsonProperty]
        public string WebRoleDesc { get; internal set; }

        [JsonProperty]
        public string CdAgente { get; internal set; }

        [JsonProperty]
        public string CdCf { get; internal set; }

        [JsonProperty]
        public DateTime LastDbUpdate { get; internal set; }

        [JsonProperty]
        public bool GP_VediTutteAttivita { get; internal set; }

        [JsonProperty]
        public bool AccessGP { get; internal set; }

        [JsonProperty]
        public int AccessGPWebNr { get; internal set; }

        /// <summary>
        /// One document-access row for an operator, as held in UserDocAccess.
        /// </summary>
        public class OperatoreDO
        {
            public int Id_Operatore { get; set; }
            public string Cd_Operatore { get; set; }
            public string Cd_Do { get; set; }
            public string TipoDocumento { get; set; }
            public string CliFor { get; set; }
            public int? Access { get; set; }
        }

        /// <summary>
        /// Writes the base principal properties first, then each ERP property by name; a new
        /// property reaches this output only when a line is added here. IdOperatore and IdFirm2 are
        /// not written, since they derive from base ids.
        /// </summary>
        public override void SerializeProperties(JsonWriter writer, JsonSerializer serializer)
        {
            base.SerializeProperties(writer, serializer);

            writer.SerializeProperty("Database", Database, serializer);
            writer.SerializeProperty("CdOperatore", CdOperatore, serializer);
            writer.SerializeProperty("DranotraApp", DranotraApp, serializer);
            writer.SerializeProperty("DranotraAppSales", DranotraAppSales, serializer);
            writer.SerializeProperty("DranotraAppSalesNr", DranotraAppSalesNr, serializer);
            writer.SerializeProperty("IdFiliale", IdFiliale, serializer);
            writer.SerializeProperty("WebRole", WebRole, serializer);
            writer.SerializeProperty("IsTerminale", IsTerminale, serializer);
            writer.SerializeProperty("IsTerminaleLogistica", IsTerminaleLogistica, serializer);
            writer.SerializeProperty("WindowsAccount", WindowsAccount, serializer);
            writer.SerializeProperty("Nome", Nome, serializer);
            writer.SerializeProperty("Cognome", Cognome, serializer);
            writer.SerializeProperty("Descrizione", Descrizione, serializer);
            writer.SerializeProperty("UserDocAccess", UserDocAccess, serializer);
            writer.SerializeProperty("DocAccessIsOn", DocAccessIsOn, serializer);
            writer.SerializeProperty("WebRoleDesc", WebRoleDesc, serializer);
            writer.SerializeProperty("CdAgente", CdAgente, serializer);
            writer.SerializeProperty("CdCf", CdCf, serializer);
            writer.SerializeProperty("LastDbUpdate", LastDbUpdate, serializer);
            writer.SerializeProperty("GP_VediTutteAttivita", GP_VediTutteAttivita, serializer);
            writer.SerializeProperty("AccessGPWebNr", AccessGPWebNr, serializer);
            writer.SerializeProperty("AccessGP", AccessGP, serializer);
            writer.SerializeProperty("InDranotraContext", InDranotraContext, serializer);
            writer.SerializeProperty("IdOperatoreGruppo", IdOperatoreGruppo, serializer);
        }
        /// <summary>
        /// SQL template: {0} is a table name and {1} the operator id. It counts the operator's rows
        /// in ors{0}2 and compares that with the total rows in {0}. With 10 rows in the table, 10
        /// for the operator gives Full, 0 gives Empty and 4 gives Some. The Full test comes first,
        /// so an empty table yields Full.
        /// </summary>
        private static string hasRestrictionOn = "Select Case (Select Count(*) From ors{0}2 Where Id_Operatore = {1}) " +
                                                     Environment.NewLine +
                                                 "When (Select Count(*) From {0}) " +
                                                 $"Then '{OrsSize.Full}' " +
                                                     Environment.NewLine +
                                                 $"When 0 Then '{OrsSize.Empty}' Else '{OrsSize.Some}' End";

        /// <summary>
        /// Queries with the given connection only on the first call; later calls return the cached
        /// value and ignore cn. The same pattern holds for the four methods below, each against its
        /// own table pair.
        /// </summary>
        public OrsSize OrsAGSize(SqlConnection cn) => (OrsSize)(orsAGSize ?? (orsAGSize = cn.ExecScalar<OrsSize>(hasRestrictionOn.Merge("Agente", IdUser))));
        public OrsSize OrsCFSize(SqlConnection cn) => (OrsSize)(orsCFSize ?? (orsCFSize = cn.ExecScalar<OrsSize>(hasRestrictionOn.Merge("CF", IdUser))));
        public OrsSize OrsCFCliSize(SqlConnection cn) => (OrsSize)(orsCFCliSize ?? (orsCFCliSize = cn.ExecScalar<OrsSize>(hasRestrictionOn.Merge("CFCli", IdUser))));
        public OrsSize OrsCFForSize(SqlConnection cn) => (OrsSize)(orsCFForSize ?? (orsCFForSize = cn.ExecScalar<OrsSize>(hasRestrictionOn.Merge("CFFor", IdUser))));
        public OrsSize OrsDOSize(SqlConnection cn) => (OrsSize)(orsDOSize ?? (orsDOSize = cn.ExecScalar<OrsSize>(hasRestrictionOn.Merge("DO", IdUser))));
    }
}
