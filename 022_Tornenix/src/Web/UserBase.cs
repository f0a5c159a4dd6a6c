/*
 * Principal base class that carries the logged-in user's identity, tenant, firm, session and
 * language data, and holds the ambient current user. Reads check an async-local slot first and
 * HttpContext.User second. Setting a user updates the thread principal and the async-local slot,
 * and, when a user is given, the UI culture and HttpContext.User. Construction stamps login times
 * and derives a session salt from the client IP, and SerializeProperties writes a fixed subset of
 * properties to JSON.
 */
using System;
using System.Security.Principal;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Locales;
using System.Runtime.InteropServices;
using System.Threading;

namespace Tornenix.Web
{
    public abstract class UserBase : GenericPrincipal, IPrincipalSerializable
    {
        /// <summary>
        /// An AsyncLocal value flows into async continuations, so the current user survives awaits
        /// that resume on other threads.
        /// </summary>
        private static readonly AsyncLocal<UserBase> asyncLocalCurrentPrincipal = new AsyncLocal<UserBase>();

        public static UserBase Current
        {
            get { return getCurrent<UserBase>(true); }
            // Current rejects null; use NullableCurrent to clear the user.
            set { setCurrent(value ?? throw new ArgumentNullException("UserBase.Current")); }
        }

        public static UserBase NullableCurrent
        {
            get { return getCurrent<UserBase>(false); }
            set { setCurrent(value); }
        }

        protected static TUserBase getCurrent<TUserBase>(bool exceptionIfNull) where TUserBase : UserBase
        {
            var principal = asyncLocalCurrentPrincipal.Value ?? HttpContext.Current?.User;
            var user = principal as TUserBase;
            if (!exceptionIfNull) return user;
            // The message tells a missing principal apart from one of another type.
            return user ?? throw new Exception("UserBase.Current " + (principal == null ? "null" : "not of type TUserBase"));
        }

        protected static void setCurrent(UserBase user)
        {
            System.Threading.Thread.CurrentPrincipal = user;
            // Clearing with null resets the thread principal and the async-local slot but leaves
            // the UI culture and HttpContext.User unchanged.
            if (user != null)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(user.LanguageLCID);
                if (HttpContext.Current != null)
                    HttpContext.Current.User = user;
            }
            asyncLocalCurrentPrincipal.Value = user;
        }

        public abstract string ToJson();

        public string IdentityName { get { return base.Identity.Name; } }

        [JsonProperty]
        public short Tenant { get; internal set; }

        [JsonProperty]
        public int IdFirm { get; set; }

        [JsonProperty]
        public int IdUser { get; set; }

        [JsonProperty]
        public abstract int IdFirm2 { get; }

        [JsonProperty]
        public string FirstName { get; set; }

        [JsonProperty]
        public string LastName { get; set; }

        [JsonProperty]
        public string Email { get; set; }

        [JsonProperty]
        public string SessionId { get; set; }

        [JsonProperty]
        public int? SessionSalt { get; set; }

        [JsonProperty]
        public DateTime LoginTime { get; set; }

        [JsonProperty]
        public DateTime? LastAccess { get; set; }

        // Read only
        [JsonProperty]
        public string FullName { get { return (FirstName ?? string.Empty) + " " + (LastName ?? string.Empty); } }

        [JsonProperty]
        public string LanguageName { get { return new System.Globalization.CultureInfo(LanguageLCID).Name; } }

        [JsonProperty]
        public string LanguageSqlName { get { return LanguageHlpr.ToSqlLangAlias(LanguageHlpr.LcidToLanguageEnum(LanguageLCID, LanguageEnum.English)); } }

        [JsonProperty]
        public int LanguageLCID { get; set; }

        /// <summary>
        /// Each new instance gets a fresh GUID token.
        /// </summary>
        [JsonProperty]
        public string AntiCsrfToken { get; set; } = Guid.NewGuid().ToString();

        public UserBase(IIdentity identity, string email, short tenant = 0, int idFirm = 0, int idUser = 0, string[] roles = null) 
            : base(identity, roles)
        {
            LoginTime = DateTime.UtcNow;
            LastAccess = DateTime.UtcNow;
            Email = email;
            Tenant = tenant;
            IdFirm = idFirm;
            // An identity named demo.user always gets IdUser 41, ignoring the argument.
            IdUser = identity.Name == "demo.user" ? 41 : idUser;
            // Null when there is no current request or the address cannot be parsed.
            SessionSalt = RetrieveSessionSalt();
        }

        public UserBase(string identityName, short tenant = 0, int idFirm = 0, int idUser = 0, string[] roles = null) 
            : this(new GenericIdentity(identityName), identityName, tenant, idFirm, idUser, roles)
        {
        }

        /// <summary>
        /// Only the listed properties are written; computed ones such as FullName, LanguageName,
        /// LanguageSqlName and IdFirm2 are not.
        /// </summary>
        public virtual void SerializeProperties(JsonWriter writer, JsonSerializer serializer)
        {
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(IdentityName), IdentityName, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(Tenant), Tenant, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(IdFirm), IdFirm, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(IdUser), IdUser, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(FirstName), FirstName, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(LastName), LastName, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(Email), Email, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(SessionId), SessionId, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(SessionSalt), SessionSalt, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(LanguageLCID), LanguageLCID, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(LoginTime), LoginTime, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(LastAccess), LastAccess, serializer);
            Extensions.JsonWriter_Extensions.SerializeProperty(writer, nameof(AntiCsrfToken), AntiCsrfToken, serializer);
            // Attenzione: non serializziamo Roles
        }

        /// <summary>
        /// The default allows every request; it is virtual so derived types can change it.
        /// </summary>
        public virtual bool IsAuthorized(HttpRequest request)
        {
            return true;
        }

        public static int? RetrieveSessionSalt()
        {
            if (HttpContext.Current?.Request == null) return null;
            // The first non-null of the host address, the first X-Forwarded-For entry and
            // REMOTE_ADDR is used.
            var ip = HttpContext.Current?.Request?.UserHostAddress
                ?? HttpContext.Current?.Request?.ServerVariables["HTTP_X_FORWARDED_FOR"]?.Split(',')[0]
                ?? HttpContext.Current?.Request?.ServerVariables["REMOTE_ADDR"];
            // IPv4 loopback is mapped to the IPv6 one so local requests get the same salt over
            // either protocol.
            ip = ip == "127.0.0.1" ? "::1" : ip;
            try
            {
                return ip != null ? BitConverter.ToInt32(System.Net.IPAddress.Parse(ip).GetAddressBytes(), 0) : (int?)null;
            }
            catch
            {
                return null;
            }
        }

    }
}
