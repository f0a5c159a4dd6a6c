/*
 * Runs the web application's request pipeline and keeps each session in both a local cache and the
 * ADB_System.rst.Sessions table. Startup builds the shared connection string and stops the
 * application if the database version does not match the build. Each request is then sorted into
 * one of three kinds: an .axd asset, a public path, or a request that needs a user. For the last
 * kind, the session cookie is resolved to a cached or stored ErpUser, or else ErpAuth's callback
 * creates a user and session. The ignoreRequest flag set during authentication decides whether
 * authorization runs, and the GC counters captured at the start of a request are turned into
 * per-request deltas at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Routing;
using System.Net.Http;
using Tornenix.ERP;
using Tornenix.Extensions;
using Tornenix.Session;
using Tornenix.ADB;
using static Tornenix.Web.ErpAuth;
using System.Net.Http.Formatting;
using System.Threading;
using System.Security.Principal;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Configuration;
using Tornenix.Caching;
using Tornenix.Data.Linq;
using Newtonsoft.Json;
using Tornenix.Web.Handler;
using Tornenix.Net;
using Tornenix.Configuration;

namespace Tornenix.Web
{
    public abstract partial class ErpApp : ErpAppBase
    {
        internal const int digestToknTimeoutSec = 20;

        private const string genericIdentityName = "TornenixAnonymousIdentity";
        /// <summary>
        /// Reset to false at the start of every request and set while authenticating; when true,
        /// Application_AuthorizeRequest skips the permission check for the rest of that request.
        /// </summary>
        internal bool ignoreRequest = false;
        /// <summary>
        /// Hold the GC collection counts and total memory taken at BeginRequest;
        /// Application_EndRequest overwrites them with how much each changed during the request.
        /// </summary>
        int gcCollectionCount0;
        int gcCollectionCount1;
        int gcCollectionCount2;
        long gcTotalMemory;

        /// <summary>
        /// Session timeout from the sessionState section of web.config, rounded to whole minutes by
        /// Convert.ToInt32; it also sets how long a user stays in the local cache.
        /// </summary>
        internal static readonly int webSessionTimeoutMin
            = Convert.ToInt32(((SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState")).Timeout.TotalMinutes);
        /// <summary>
        /// Idle limit for database session rows, one minute shorter than the web session, so a
        /// 20-minute web timeout gives 19.
        /// </summary>
        internal static readonly int sysSessionTimeoutMin = webSessionTimeoutMin - 1;
        /// <summary>
        /// Idle limit after which SessionData rows are purged: twice the database session limit,
        /// but never below 180. A 20-minute timeout gives max(38, 180) = 180, and 120 gives
        /// max(238, 180) = 238.
        /// </summary>
        internal static readonly int lpdSessionTimeoutMin = Math.Max( sysSessionTimeoutMin * 2 , 180 );
        
        // CurrentApp
        public static new ErpApp Current => GetTypedApplication<ErpApp>(true);
        /// <summary>
        /// Set once in Application_Start; every session method opens its own SqlConnection with it,
        /// so nothing else may use it before startup has finished.
        /// </summary>
        private static string adbConnectionString;

        public ErpApp() { }

        /// <summary>
        /// Builds the connection string first, because the version query and all later session work
        /// depend on it. A thrown exception here stops the application from starting.
        /// </summary>
        protected virtual void Application_Start()
        {
            // leggo la stringa di connessione
            SqlConnectionStringBuilder adbConnstr = ConfigErp.Current.GetConnectionStringBuilder("us_english", null, null);
            // The fixed application name and the blank workstation id are what SQL Server records
            // for every connection opened by the session methods.
            adbConnstr.ApplicationName = "Tornenix Authentication layer";
            adbConnstr.WorkstationID = "";
            adbConnectionString = adbConnstr.ToString();

            // Hook for derived applications; the base implementation does nothing.
            RegisterRestHandlers();

            using (var connection = new SqlConnection(adbConnectionString))
            {
                // Ordering both columns in descending order makes Top 1 return the highest
                // recorded version and sub-version pair.
                Tuple<int, int> rows = connection.ExecTuple<int, int>(@"Select Top 1 Convert(Int, DbVersion), Convert(Int, DbSubVersion) From Version Order By DbVersion Desc, DbSubVersion Desc"
                );
                int DataBaseMajor = rows.Item1;
                int DataBaseMinor = rows.Item2;

                // recupero la build richiesta ed eseguo i controlli
                SYS.BuildInfo build = SYS.GetBuildInfo();
                if (!ConfigErp.Current.DisableDbVersionCheck)
                {
                    // Both numbers must match exactly. A database at 5.3 with a build expecting
                    // 5.2 throws, and so does 4.2 against 5.2.
                    if (DataBaseMajor != build.IxterenMajor || DataBaseMinor != build.IxterenMinor)
                        throw new Exception($"La versione di DranotraWeb richiede un IXTEREN {build.IxterenMajor}.{build.IxterenMinor} ed è incompatibile con la versione corrente del IXTEREN {DataBaseMajor}.{DataBaseMinor}");
                }
            }
        }

        /// <summary>
        /// Runs before authentication, so the flag and the GC snapshot are fresh for each request
        /// handled by this application instance.
        /// </summary>
        internal virtual void Application_BeginRequest()
        {
            // riinizializzo il flag
            ignoreRequest = false;

            gcCollectionCount0 = GC.CollectionCount(0);
            gcCollectionCount1 = GC.CollectionCount(1);
            gcCollectionCount2 = GC.CollectionCount(2);
            gcTotalMemory = GC.GetTotalMemory(false);

            // Hook called on every request; the base implementation does nothing.
            RegisterFilters();

            // Asset requests are marked so that authentication gives them an anonymous principal
            // and authorization is skipped.
            if (RequestResolve())
            // la richiesta è di risolvere un asset (.axd)
            {
                ignoreRequest = true;
            }
        }

        /// <summary>
        /// Tries, in order: the asset flag, public paths, a valid session cookie, and finally
        /// ErpAuth, which creates a user through its callback.
        /// </summary>
        internal void Application_AuthenticateRequest()
        {
            // impostiamo un session id x le richieste che passano tutte direttamente. 
            // Il sessionId costituisce un namespace di thread unico per le opertion associate 
            // (altrimenti tutte le connessioni e tutti gli item a thread usano un singolo sessionId statico interno)

            // richieste che non richiedono l'autenticazione
            if (ignoreRequest)
            {
                // Anonymous identity with no roles, so code that reads Context.User still finds a
                // principal.
                Context.User = new GenericPrincipal(new GenericIdentity(genericIdentityName), null);
                return;
            }

            // la risorsa non richiede l'autenticazione
            if (!ResourceRequiresAuthentication())
            {
                // Public resources also skip the authorization step; a user already attached to
                // the context is kept.
                ignoreRequest = true;

                if (Context.User == null)
                    Context.User = new GenericPrincipal(new GenericIdentity(genericIdentityName), null);

                return;
            }

            
            // la richiesta scambia una session per un sessionId
            string sessionId = SessionIdManager.Validate(getSessionIdCookie());
            // A null result means there is no cookie or the cookie failed validation, so the code
            // goes straight to ErpAuth.
            if (sessionId != null)
            // utente gia' connesso: aggiorno l'utente memorizzato
            {
                // Returns null when the session is missing or has expired, and throws when the
                // session was marked as stolen by a later login of the same user.
                ErpUser sessionUser = SessionUpdate(sessionId);

                // caricamento della sessione avvenuto correttamente
                if (sessionUser != null)
                {
                    ErpUser.Current = sessionUser;
                    // The UI culture for the rest of the request follows the LCID of the context
                    // user.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(((ErpUser)Context.User).LanguageLCID);
                    return;
                }
            }

            // caricamento/estrazione delle chiavi di autenticazione
            new ErpAuth(
                accountInfo =>
                {
                    // Rest
                    if (accountInfo.Rest)
                    {
                        // A REST account gets no cookie and no stored session, only a user for
                        // this request, and it skips authorization.
                        CreateContextUserAndSession(accountInfo.Id_Operatore, false, false);
                        ignoreRequest = true;
                    }
                    // Account normal
                    else
                    {
                        // A normal login gets a cookie and a session row; the demo flag decides
                        // whether the user's other sessions are marked as stolen.
                        CreateContextUserAndSession(accountInfo.Id_Operatore, accountInfo.Demo, true);
                    }
                }, "Tornenix.ERP.Core.Web."
                , false // true = Riempe EventLog di informazioni !!!DA USARE IN FASE DI DEBUG. DANNOSO PER LE PRESTAZIONI!!!
                , new TornenixSrvc(adbConnectionString)
            ).Process();

            // Per la pagina di login
            if (Context?.User is ErpUser user)
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(user.LanguageLCID);
        }

        /// <summary>
        /// Always creates a new session id. Without createSession no cookie is written and
        /// SessionInsert only builds the user, with no row and no cache entry.
        /// </summary>
        internal void CreateContextUserAndSession(int idUser, bool demoAccount, bool createSession)
        {
            // creo il token di sessione e l'utente corrispondente alla sessione appena aperta
            string sessionId = SessionIdManager.Create();

            // è una richiesta di login
            if (createSession)
                addSessionIdCookie(sessionId);

            // se il token non è abbastanza obsoleto, mantengo la copia in cache
            ErpUser.NullableCurrent = SessionInsert(sessionId, idUser, demoAccount, createSession);
        }

        /// <summary>
        /// Only requests that went through the cookie or normal-login paths reach the check; a
        /// missing ErpUser or a failed IsAuthorized ends the request with status 403.
        /// </summary>
        internal void Application_AuthorizeRequest()
        {
            if (ignoreRequest)
                return;

            var currUs = User as ErpUser;

            if (currUs == null ||
                !currUs.IsAuthorized((Request)))
            {
                // Response.End stops the pipeline, so no handler runs for a rejected request.
                Response.StatusCode = 403;
                Response.End();
            }
        }

        internal void Application_PostAuthorizeRequest()
        {
        }

        internal void Application_PreSendRequestHeaders()
        {
          // Adds the same fixed P3P policy header to every response.
          Response.AppendHeader("P3P", "CP=\\\"IDC DSP COR ADM DEVi TAIi PSA PSD IVAi IVDi CONi HIS OUR IND CNT\\\"");

          // Origin header will be null if it doesn't exist
          string origin = Request.Headers["Origin"];

          if (!origin.IsNullOrEmpty() && origin.EqualsIcIc(Request.Url.GetLeftPart(UriPartial.Authority)))
          {
            Response.AppendHeader("Access-Control-Allow-Origin", origin);
            Response.AppendHeader("Access-Control-Allow-Headers", "Content-Type");
            Response.AppendHeader("Access-Control-Allow-Methods", "GET, POST, PUT, DELETE, OPTIONS");
            Response.AppendHeader("Access-Control-Allow-Credentials", "true");
          }
        }

        /// <summary>
        /// Turns the start snapshot into deltas. A generation-0 count of 10 at the start and 12 at
        /// the end leaves 2, and the memory delta can be negative.
        /// </summary>
        internal void Application_EndRequest()
        {
            gcCollectionCount0 = GC.CollectionCount(0) - gcCollectionCount0;
            gcCollectionCount1 = GC.CollectionCount(1) - gcCollectionCount1;
            gcCollectionCount2 = GC.CollectionCount(2) - gcCollectionCount2;
            gcTotalMemory = GC.GetTotalMemory(false) - gcTotalMemory;

            // Lets the execution context finish its per-request work after the measurements are
            // taken.
            ExecContext.ApplicationEndRequest();
        }

        protected void Application_End()
        { }

        /// <summary>
        /// Without createSession, only the user is built from the Operatore data. With it, the
        /// database session is written, expired sessions are cleaned up, the user is cached and the
        /// init procedure runs.
        /// </summary>
        internal ErpUser SessionInsert(string sessionId, int idUser, bool demoAccount, bool createSession)
        {
            // apro una connessione indipendente per gli updates
            using (var connection = new SqlConnection(adbConnectionString))
            {
                // prelevo l'utente per conoscere l'id utente di riferimento
                ErpUser sessionUser = fillUserErp(connection, sessionId, idUser, demoAccount);

                // There is no Operatore row for idUser, so nothing is stored.
                if (sessionUser == null)
                    return null;

                // prolungo la durata del token in fase di login
                if (createSession)
                {
                    // use the new method to convert the object to json
                    string sessionJson = sessionUser.ToJson();

                    // One batch does several jobs. For a non-demo login, it marks the user's other
                    // sessions in this database as stolen, so their next refresh deletes them and
                    // throws. It inserts the new row. It purges SessionData past the long idle
                    // limit and drops pending rows (null LastAccess) older than one minute. It
                    // deletes idle sessions past the short limit, and each deleted row is returned
                    // and passed to sessionDelete.
                    foreach (var sessionRow in connection.ExecTupleList<string, DateTime, int>(@"
                            Set NoCount On

                            /*1*/
                            If @DemoAccount = 0 Begin
                                Update ADB_System.rst.Sessions Set Stolen = 1 Where [Database] = DB_Name() And IdUser = @IdUser
                            End

                            /*2*/
                            Insert Into ADB_System.rst.Sessions ( SessionId, [Database],  IdUser,  Language,  Data)
                            Values                              (@SessionId, DB_Name() , @IdUser, @Language, @Data)

                            /*3*/
                            /*3.a*/
                            Delete From ADB_System.rst.SessionData
                            Where DateDiff(Minute, LastAccess, GetDate()) > @LpdSessionTimeoutMin
	
                            /*3.b*/
                            Delete From ADB_System.rst.Sessions
                            Where LastAccess Is Null And DateDiff(Minute, Created, GetDate()) > 1 -- LastAccess Is Null => pending 
	
                            /*3.c*/
                            Delete From ADB_System.rst.Sessions 
                            Output Deleted.SessionId, Deleted.LastAccess, Deleted.RequestTotal 
                            Where LastAccess Is Not Null And DateDiff(Minute, LastAccess, GetDate()) > @SysSessionTimeoutMin
                        ", lpdSessionTimeoutMin.ToSqlParameter("@LpdSessionTimeoutMin"), sysSessionTimeoutMin.ToSqlParameter("@SysSessionTimeoutMin")
                         , sessionId.ToSqlParameter("@SessionId"), idUser.ToSqlParameter("@IdUser"), sessionUser.LanguageSqlName.ToSqlParameter("@Language")
                         , demoAccount.ToSqlParameter("@DemoAccount"), sessionJson.ToSqlParameter("@Data"))
                    )
                    {
                        // procedo a chiudere le vecchie connessioni
                        sessionDelete(sessionRow.Item1, sessionRow.Item2, sessionRow.Item3);
                    }

                    // cache user
                    if (sessionUser != null)
                    {
                        // Caches the user for the full web timeout, so later requests read the
                        // cache, then runs the init procedure for this user id.
                        CachedUserAdd(sessionId, sessionUser, webSessionTimeoutMin);
                        
                        // InitVW
                        _ = connection.ExecNonQuery(string.Format("Exec asp_ors2Init {0}", sessionUser.IdUser));
                    }
                }

                // restituisco l'utente
                return sessionUser;
            }
        }

        /// <summary>
        /// Only removes the cached user and logs the logout; any database row must be deleted by
        /// the caller.
        /// </summary>
        private void sessionDelete(string sessionId, DateTime logoutDateTime, int requestTotal)
        {
            CachedUserDel(sessionId);
            NotificationsHub.LogLogoutEvent(sessionId, logoutDateTime, requestTotal);
        }

        /// <summary>
        /// Deletes the row and reads its RequestTotal in one statement. When no row exists, the
        /// result is null and 0 is logged.
        /// </summary>
        internal void SessionDelete(string sessionId)
        {
            // apro una connessione indipendente per gli updates
            using (var connection = new SqlConnection(adbConnectionString))
            {
                // cancello la sessione
                var requestTotal = connection.ExecScalar<int?>(
                    @"
                        Delete ADB_System.rst.Sessions Output deleted.RequestTotal Where SessionId = @SessionId
                    ", sessionId.ToSqlParameter("@SessionId")
                );
                
                sessionDelete(sessionId, DateTime.Now, requestTotal.GetValueOrDefault());
            }
        }

        /// <summary>
        /// One lock for all sessions, used only when the cache misses, so two requests do not load
        /// the same session from the database at once.
        /// </summary>
        private readonly object userSyncLock = new object();
        /// <summary>
        /// A cache hit touches the database at most once a minute. A cache miss reloads the user
        /// stored at login without updating LastAccess. A null result means the session is gone; a
        /// stolen session throws.
        /// </summary>
        internal ErpUser SessionUpdate(string sessionId)
        {
            // apro una connessione indipendente per gli updates
            using (var connection = new SqlConnection(adbConnectionString))
            {
                // trovo la sessione
                ErpUser user = CachedUserGet(sessionId);

                // utente non trovato in memoria...
                if (user == null)
                {
                    // Checking the cache again inside the lock avoids a second database load when
                    // another thread has just cached the user.
                    lock (userSyncLock)
                    {
                        user = CachedUserGet(sessionId); // doppio check,, l'altro thread potrebbe aver aggiornato il cached user

                        // utente ancora non trovato... ricarico da ADB
                        if (user == null)
                        {
                            // carico la sessione dalla tabella delle sessioni... questa non prolunga la durata del token
                            user = loadUserFromSession(connection, sessionId);
                            
                            // aggiorno la cache dell'utente se necessario
                            CachedUserAdd(sessionId, user, webSessionTimeoutMin);
                        }
                    }
                }
                // utente trovato in memoria... aggiorno
                else if ((DateTime.Now - user.LastDbUpdate) > TimeSpan.FromMinutes(1))
                {
                    // Return codes: 1 means the session is valid, 0 means no row, -1 means it was
                    // idle past the short limit, and -2 means it was stolen. LastAccess comes from
                    // the row before the update, so the idle time measured is the gap since the
                    // previous request. A pending row's null becomes the current time, so its
                    // first refresh never counts as expired.
                    var (retCode, requestTotal, lastAccess) = connection.ExecTuple<int, int, DateTime>(
                        @"

                            /*1*/

                            Set NoCount On
	
                            Declare @outTbl Table (
                                RequestTotal int,
                                LastAccess   smalldatetime,
                                Stolen       Bit
                            );

                            Update ADB_System.rst.Sessions 
                            Set LastAccess = GetDate(), RequestTotal = RequestTotal+1 
                            Output deleted.RequestTotal, IsNull(deleted.LastAccess, getDate()), deleted.Stolen Into @outTbl  -- se metto deleted potrei avere LastAccess null, e quindi errori
                            Where SessionId = @SessionId

                            /*2*/
                            If @@rowcount = 0 Begin
                                Select 0 As RetCode, 0 As RequestTotal, Convert(datetime, '19000101') As LastAccess
                                Return /*3*/
                            End 

                            /*4*/
                            Declare @RequestTotal int,            @LastAccess smalldatetime, @Stolen Bit
                            Select  @RequestTotal = RequestTotal, @LastAccess = LastAccess,  @Stolen = Stolen From @outTbl

                            If @LastAccess Is Not Null And DateDiff(Minute, @LastAccess, GetDate()) > @SysSessionTimeoutMin Begin
                                Delete ADB_System.rst.Sessions Where SessionId = @SessionId
                                Select -1 As RetCode, @RequestTotal As RequestTotal, @LastAccess As LastAccess
                                Return /*5*/
                            End

                            If @Stolen = 1 Begin
                                Delete ADB_System.rst.Sessions Where SessionId = @SessionId
                                Select -2 As RetCode, @RequestTotal As RequestTotal, @LastAccess As LastAccess
                                Return /*6*/
                            End

                            /*7*/
                            Select 1 As RetCode, @RequestTotal As RequestTotal, @LastAccess As LastAccess
                            
                        ", sessionId.ToSqlParameter("@SessionId"), sysSessionTimeoutMin.ToSqlParameter("@SysSessionTimeoutMin")
                    );

                    // Set before the result is checked, which also restarts the one-minute
                    // throttle.
                    user.LastDbUpdate = DateTime.Now;

                    // For code 0 the batch returns a LastAccess of 1900-01-01 and a total of 0,
                    // and these are logged as they are.
                    if (retCode <= 0)
                    {
                        sessionDelete(sessionId, lastAccess, requestTotal);

                        if (retCode == -2)
                            throw new Exception("Un altra persona si è collegata utilizzando queste credenziali.");

                        return null;
                    }

                    // l'utente è idoneo: aggiorno la cache dell'utente
                    CachedUserAdd(sessionId, user, webSessionTimeoutMin);
                }

                // The cache-miss path can return null when no session row exists, because
                // CachedUserAdd ignores a null user.
                return user;
            }
        }

        /// <summary>
        /// The key is the session id plus "_user", so "abc" becomes "abc_user". A null id throws
        /// instead of producing a shared key.
        /// </summary>
        private static string cachedUserKey(string sessionId)
        {
            if (sessionId == null)
                throw new ArgumentNullException(nameof(sessionId));

            return sessionId + "_user";
        }
        internal static string CachedUserKey(string sessionId)
        {
            return cachedUserKey(sessionId);
        }

        /// <summary>
        /// A null user is not cached, so a miss on a missing session does not leave an empty entry.
        /// </summary>
        internal static void CachedUserAdd(string sessionId, ErpUser user, int timeoutMinute)
        {
            if (user == null)
                return;

            LocalCache.Current.AddOrUpdate(cachedUserKey(sessionId), user, null
                , null, TimeSpan.FromMinutes(timeoutMinute)
                , System.Web.Caching.CacheItemPriority.AboveNormal, null
            );
        }
        internal static void CachedUserAdd(string sessionId, ErpUser user, TimeSpan timeout)
        {
            if (user == null)
                return;

            LocalCache.Current.AddOrUpdate(cachedUserKey(sessionId), user, null
                , null, timeout
                , System.Web.Caching.CacheItemPriority.AboveNormal, null
            );
        }

        /// <summary>
        /// Returns null both when nothing is cached and when the cached user is not a T.
        /// </summary>
        internal static T CachedUserGet<T>(string sessionId)
            where T : ErpUser
        {
            return CachedUserGet(sessionId) as T;
        }
        internal static ErpUser CachedUserGet(string sessionId)
        {
            return LocalCache.Current.Get<ErpUser>(cachedUserKey(sessionId));
        }

        internal static void CachedUserDel(string sessionId)
        {
            LocalCache.Current.Del(cachedUserKey(sessionId));
        }

        /// <summary>
        /// Compares the extension of the executing file path, so a query string does not affect the
        /// check.
        /// </summary>
        protected bool RequestResolve()
        {
            return Request.CurrentExecutionFilePathExtension.EqualsIcIc(".axd");
        }
        /// <summary>
        /// Only these paths are public. The favicon, Issue.aspx and swagger paths match by prefix,
        /// and the two homepage forms must match exactly. For example, ~/swagger/ui/index is
        /// public, while ~/Home.aspx and ~/Default.aspx/x need a user.
        /// </summary>
        internal bool ResourceRequiresAuthentication()
        {
            string executionPath = Request.AppRelativeCurrentExecutionFilePath;

            if (executionPath.StartsWithIcIc("~/favicon.ico"))
                return false;

            if (executionPath.StartsWithIcIc("~/Issue.aspx"))
                return false;

            // Web site homepage
            if (executionPath.EqualsIcIc("~/"))
                return false;

            // alternative homepae
            if (executionPath.EqualsIcIc("~/Default.aspx"))
                return false;

            // swagger, pleeaase don't double check on prod :)
            if (executionPath.StartsWithIcIc("~/swagger/"))
                return false;

            return true;
        }
        /// <summary>
        /// Hook that returns the target unchanged in the base class.
        /// </summary>
        internal virtual string ResolveJrpcTarget(string targetParam)
        {
            return targetParam;
        }

        protected virtual void RegisterRestHandlers()
        { }
        protected virtual void RegisterFilters()
        { }

        /// <summary>
        /// Builds the user in four steps: read the Operatore row, read the document-access rows,
        /// copy the fields, then apply the license limits to the app flags.
        /// </summary>
        private ErpUser fillUserErp(SqlConnection connection, string sessionId, int idUser, bool demoAccount)
        {
            // protezioni sull'sessione
            SessionIdManager.IsValid(sessionId);

            // The two Nr columns give this operator's position among operators that have the
            // access, ordered by id, multiplied by 0 or 1 for this operator's own flag. With
            // access above 1 on ids 1, 3 and 7, the user with id 7 gets DranotraAppSalesNr 3, and
            // a user with access 1 gets 0.
            var sqlOpUserInfo = @"Select
									IdUser					= @IdUser 									,
									Id_OperatoreGruppo		= Id_OperatoreGruppo						,
									Cd_Operatore			= Cd_Operatore								,
                                    LCID					= Language_Id								, /* nell'operatore Language_Id = LCID */
									Id_Filiale				= Id_Filiale								,
									WindowsAccount			= WindowsAccount							,
									Nome					= Nome									   ,
									Cognome					= Cognome									,
									Descrizione				= Descrizione								,
									WebRole					= Role										,
									WebRoleDesc				= RoleDesc									,
									Cd_CF					= Cd_CF										,
									Cd_Agente				= Cd_Agente									,
									IsTerminaleRileva		= IsTerminaleRileva							,
									IsTerminaleLogistica	= IsTerminaleLogistica 					,
									Settings             = Settings									,
									GP_VediTutteAttivita = GP_VediTutteAttivita					,

									/* Sempre */
									DranotraApp					= Convert(Bit, Case When DranotraWebAccess > 0 Then 1 Else 0 End),
									DranotraAppSales			= Convert(Bit, Case When DranotraWebAccess > 1 Then 1 Else 0 End),		-- attenzione: questo va controllato con i PDL nominativi, per questo poi torno anche campo DranotraAppSales_Nr

									/* Vecchio */
									DranotraAppSalesNr		   = (Select Sum((Case When DranotraWebAccess > 1 Then 1 Else 0 End)) * Convert(Bit, (Case When O.DranotraWebAccess > 1 Then 1 Else 0 End)) From Operatore T2 Where T2.Id_Operatore <= O.Id_Operatore),

									/* Nuovo */
									AccessGPWebNr		   = (Select Sum((Case When DranotraWebAccess > 0 Then 1 Else 0 End)) * Convert(Bit, (Case When O.DranotraWebAccess > 0 Then 1 Else 0 End)) From Operatore T2 Where T2.Id_Operatore <= O.Id_Operatore),
									AccessGP					= AccessGP

								From	Operatore O
								Where Id_Operatore = @IdUser";

            // FirstOrDefault gives null when the operator id has no row.
            var userInfo = connection.ExecDynamic(sqlOpUserInfo, sessionId.ToSqlParameter("@SessionId"), idUser.ToSqlParameter("@IdUser")).FirstOrDefault();

            const string sqlOperatoreDocumento = @"select * from OperatoreDO_DranotraWeb where Id_Operatore =  @IdUser";

            var userDocAccess = connection.ExecuteQuery<ErpUser.OperatoreDO>(sqlOperatoreDocumento
                , sessionId.ToSqlParameter("@SessionId"), idUser.ToSqlParameter("@IdUser")
            );

            bool docAccessIsOn = false;
            // True when at least one document row grants access 1.
            docAccessIsOn = userDocAccess.Any(p => p.Access == 1);

            // Runs after the document query, so both queries are always executed.
            if (userInfo == null)
                return null;

            // ricostruisco l'utente del contesto
            int? IdUser = userInfo.IdUser as int?;
            string CdOperatore = userInfo.Cd_Operatore as string;
            // Uses "Anonymous" as the name when the operator code is null.
            var user = ErpUser.Create(CdOperatore ?? "Anonymous");

            var ERPCalcManager2ModeAvaliableDateTime = new DateTime(2018, 06, 01);

            user.SessionId = sessionId;
            user.IdUser = IdUser ?? 0;
            user.LanguageLCID = userInfo.LCID;

            // Without an id, the user carries only the session, an id of 0 and the LCID.
            if (IdUser == null)
                return user;

            user.IdOperatoreGruppo = (int?)userInfo.Id_OperatoreGruppo;

            user.UserDocAccess = (List<ErpUser.OperatoreDO>)userDocAccess;
            user.DocAccessIsOn = docAccessIsOn;
            user.CdOperatore = CdOperatore;
            user.IdFiliale = userInfo.Id_Filiale as int?;
            user.WindowsAccount = userInfo.WindowsAccount as string;
            user.Nome = userInfo.Nome as string;
            user.Cognome = userInfo.Cognome as string;
            user.Descrizione = userInfo.Descrizione as string;
            // Goes through byte because the boxed column value must be unboxed as its exact type
            // before it is converted to the enum.
            user.WebRole = (WebRole?)(byte)userInfo.WebRole;
            user.WebRoleDesc = userInfo.WebRoleDesc as string;
            user.CdCf = userInfo.Cd_CF as string;
            user.CdAgente = userInfo.Cd_Agente as string;
            user.IsTerminale = (bool)userInfo.IsTerminaleRileva;
            user.IsTerminaleLogistica = (bool)userInfo.IsTerminaleLogistica;
            user.LastDbUpdate = DateTime.Now;
            user.GP_VediTutteAttivita = (bool)userInfo.GP_VediTutteAttivita;

            // DranotraAppSales, DranotraAppSalesNr
            user.DranotraApp = (bool)userInfo.DranotraApp;
            user.DranotraAppSales = (bool)userInfo.DranotraAppSales;
            user.DranotraAppSalesNr = (int)userInfo.DranotraAppSalesNr;

            // AccessGPWebNr, AccessGP
            user.AccessGPWebNr = (int)userInfo.AccessGPWebNr;
            user.AccessGP = (bool)userInfo.AccessGP;

            // le licenze attualmente non ci sono, utilizzo numeri grandi
            int maxConcurrentUsers_App_GP = Tornenix.ERP.License.Module<int>("LicF_DranotraGPWebUsers");
            int maxConcurrentUsers_App_Sales = Tornenix.ERP.License.Module<int>("LicF_WappSales");

            // Before a fixed cutoff date, the GP limit is forced to 1000, so the GP branch is
            // taken.
            if (DateTime.Now < ERPCalcManager2ModeAvaliableDateTime)
                maxConcurrentUsers_App_GP = 1000;

            // Under GP, a user whose position is beyond the limit loses DranotraApp: with a limit
            // of 5, position 6 is refused. Under Sales, the GP position is cleared and, with a
            // limit of 3, position 4 loses DranotraAppSales.
            if (maxConcurrentUsers_App_GP > 0)
            {
                // se uso più della licenza GP, tolgo il permesso all'app GP
                if (user.AccessGPWebNr > 0 && user.AccessGPWebNr > maxConcurrentUsers_App_GP)
                    user.DranotraApp = false;
            }
            // Sales
            else
            {
                // GP non attivo
                user.AccessGPWebNr = 0;

                if (user.DranotraAppSales && user.DranotraAppSalesNr > 0)
                    if (user.DranotraAppSalesNr > maxConcurrentUsers_App_Sales)
                        user.DranotraAppSales = false;
            }

            // imposto il flag riassuntivo indicante se l'utente può accedere all'app
            user.InDranotraContext = user.DranotraAppSales;

            // return new user
            return user;
        }

        /// <summary>
        /// Reads the JSON written by SessionInsert at login; a missing row gives null.
        /// </summary>
        private ErpUser loadUserFromSession(SqlConnection connection, string sessionId)
        {
            // protezioni sull'sessione
            SessionIdManager.IsValid(sessionId);

            // carico la sessione partendo dalla chiave
            string userRest = connection.ExecScalar<string>(@"Select data From ADB_System.rst.Sessions Where SessionId = @SessionId", sessionId.ToSqlParameter("@SessionId"));

            // trovato? esco
            if (userRest == null)
                return null;

            // The user is rebuilt from JSON, so its fields are as they were at login.
            return JsonConvert.DeserializeObject<ErpUser>(userRest);
        }

        /// <summary>
        /// Deletes the database row and cached user for the cookie's session, then overwrites the
        /// cookie, and replies with an empty text body.
        /// </summary>
        public override void Logout()
        {
            // elimino la sessione indicata
            var sessionIdUser = getSessionIdCookie();
            // Current is the typed application instance that owns the session methods.
            if (sessionIdUser != null)
                Current.SessionDelete(sessionIdUser);

            // piazzo uno zap per le prossime richieste
            zapSessionIdCookie();

            Response.ContentType = "text/plain";
            Response.Write(string.Empty);
        }

        /// <summary>
        /// The cookie's name and options come from ErpUser.BuildSessionCookie; AddOrSet writes the
        /// new value over any existing one.
        /// </summary>
        private void addSessionIdCookie(string value)
        {
            Response.Cookies.AddOrSet(ErpUser.BuildSessionCookie(value));
        }

        /// <summary>
        /// Null when the request carries no session cookie.
        /// </summary>
        private string getSessionIdCookie()
        {
            var cookie = Request.Cookies[ErpUser.SessionCookie];
            return cookie == null ? null : cookie.Value;
        }

        private void zapSessionIdCookie()
        {
            // Replaces the cookie value with a fixed placeholder, so later requests no longer send
            // the old session id.
            Response.SetCookie(ErpUser.BuildSessionCookie("00000000000000000000000000000"));
        }
    }
}
