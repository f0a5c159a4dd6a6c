using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Web;
using Tornenix.Configuration;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Web;

namespace Tornenix
{
    /// <summary>
    /// Questa classe raccoglie tutto quello che serve nell'ambito della singola transazione ovvero della esecuzione del task associato al singolo client.
    /// </summary>
    public static class ExecContext
    {
        public static string MapPath(string path)
        {
            // Requires the request's ApplicationInstance to derive from BaseApp, otherwise this
            // throws.
            return baseAppFromHttpContextCurrent(nameof(MapPath) + "(" + ")").MapPath(path);
        }

        /// <summary>
        /// These throw when HttpContext.Current is null, as it is outside a request thread.
        /// </summary>
        public static HttpRequest Request => httpContextCurrent(nameof(Request)).Request;
        public static HttpResponse Response => httpContextCurrent(nameof(Response)).Response;
        public static bool IsCustomErrorEnabled => httpContextCurrent(nameof(IsCustomErrorEnabled)).IsCustomErrorEnabled;

        public static Int16 Tenant => UserBase.Current.Tenant;
        public static Int32 IdUser => UserBase.Current.IdUser;
        public static Int32 IdFirm => UserBase.Current.IdFirm;
        public static String SessionId => UserBase.Current.SessionId;

        /// <summary>
        /// Restituisce il DC specifico per il progetto, seguendo la convenzione di nominare il DC "DC".
        /// </summary>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static DataContextBase GetDC(bool openConnection = false, string language = null)
        {
            // The DC type is resolved by name on every call, so a missing type throws here.
            return getCachedDC(Domain2.GetDcType(), openConnection, language);
        }
        /// <summary>
        /// Restituisce il DC specifico passato come tipo generico.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static T GetDC<T>(bool openConnection = false, string language = null) where T : DataContextBase
        {
            return (T)getCachedDC(typeof(T), openConnection, language);
        }
        /// <summary>
        /// Cached in the request's Items under the DC type, so repeated calls in one request share
        /// one instance. openConnection and language only take effect on the call that creates it.
        /// Cached instances always have object tracking off.
        /// </summary>
        private static DataContextBase getCachedDC(Type dcType, bool openConnection, string language)
        {
            return httpContextCurrent(nameof(GetDC)).Items.GetOrAdd(dcType, () => createDC(dcType, ConfigBase.Current.GetConnectionString(Domain.ERP, language), objectTrackingEnabled: false, openConnection: openConnection));
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RW.
        /// </summary>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static DataContextBase CreateRwDC(bool openConnection = false)
        {
            return createRwDC(Domain2.GetDcType(), openConnection);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RW.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static T CreateRwDC<T>(bool openConnection = false) where T : DataContextBase
        {
            return (T)createRwDC(typeof(T), openConnection);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RW con ObjectTracking attivato con gli arricchimenti passati come parametro. Nota: il ObjectTracking se attivato garantisce la correttezza della query, ma - soprattutto sui saltuari aggiornamenti concorrenti a oggetti letti da altri - può richiedere che il programmatore richiami DataContextBase.DetachByExpression() nei casi di errore specifici.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="openConnection"></param>
        /// <param name="exprs"></param>
        /// <returns></returns>
        public static T CreateRwDC<T, TEntity>(bool openConnection, params Expression<Func<TEntity, object>>[] exprs) where T : DataContextBase where TEntity : DbmEntity
        {
            return (T)createRwDC(typeof(T), openConnection, exprs);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RW. Nota: il ObjectTracking se attivato garantisce la correttezza della query, ma - soprattutto sui saltuari aggiornamenti concorrenti a oggetti letti da altri - può richiedere che il programmatore richiami DataContextBase.DetachByExpression() nei casi di errore specifici.
        /// </summary>
        /// <returns></returns>
        public static T CreateRwDC<T>(bool openConnection, params LambdaExpression[] exprs) where T : DataContextBase
        {
            return (T)createRwDC(typeof(T), openConnection, exprs);
        }

        /// <summary>
        /// Restituisce un DC non cachato e aperto in RO.
        /// </summary>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static DataContextBase CreateRoDC(bool openConnection = false)
        {
            return createRoDC(Domain2.GetDcType(), openConnection);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RO.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="openConnection"></param>
        /// <returns></returns>
        public static T CreateRoDC<T>(bool openConnection = false) where T : DataContextBase
        {
            return (T)createRoDC(typeof(T), openConnection);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RO con gli arricchimenti passati come parametro.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="openConnection"></param>
        /// <param name="exprs"></param>
        /// <returns></returns>
        public static T CreateRoDC<T, TEntity>(bool openConnection, params Expression<Func<TEntity, object>>[] exprs) where T : DataContextBase where TEntity : DbmEntity
        {
            return (T)createRoDC(typeof(T), openConnection, exprs);
        }
        /// <summary>
        /// Restituisce un DC non cachato e aperto in RO.
        /// </summary>
        /// <returns></returns>
        public static T CreateRoDC<T>(bool openConnection, params LambdaExpression[] exprs) where T : DataContextBase
        {
            return (T)createRoDC(typeof(T), openConnection, exprs);
        }


        /// <summary>
        /// The RW contexts track objects. The RO variants below turn tracking off and pass the
        /// string through addReadScaleOut. None of these is cached, so the caller owns and disposes
        /// the instance. Unlike GetDC, no language is passed.
        /// </summary>
        private static DataContextBase createRwDC(Type dcType, bool openConnection)
        {
            return createDC(dcType, ConfigBase.Current.GetConnectionString(Domain.ERP), objectTrackingEnabled: true, openConnection: openConnection);
        }
        private static DataContextBase createRwDC<TEntity>(Type dcType, bool openConnection, params Expression<Func<TEntity, object>>[] exprs)
        {
            return createDC(dcType, ConfigBase.Current.GetConnectionString(Domain.ERP), objectTrackingEnabled: true, openConnection: openConnection, exprs: exprs);
        }
        private static DataContextBase createRwDC(Type dcType, bool openConnection, params LambdaExpression[] exprs)
        {
            return createDC(dcType, ConfigBase.Current.GetConnectionString(Domain.ERP), objectTrackingEnabled: true, openConnection: openConnection, exprs: exprs);
        }
        private static DataContextBase createRoDC(Type dcType, bool openConnection)
        {
            return createDC(dcType, addReadScaleOut(ConfigBase.Current.GetConnectionString(Domain.ERP)), objectTrackingEnabled: false, openConnection: openConnection);
        }
        private static DataContextBase createRoDC<TEntity>(Type dcType, bool openConnection, params Expression<Func<TEntity, object>>[] exprs)
        {
            return createDC(dcType, addReadScaleOut(ConfigBase.Current.GetConnectionString(Domain.ERP)), objectTrackingEnabled: false, openConnection: openConnection, exprs: exprs);
        }
        private static DataContextBase createRoDC(Type dcType, bool openConnection, params LambdaExpression[] exprs)
        {
            return createDC(dcType, addReadScaleOut(ConfigBase.Current.GetConnectionString(Domain.ERP)), objectTrackingEnabled: false, openConnection: openConnection, exprs: exprs);
        }
        /// <summary>
        /// dcType needs a public constructor taking (string, bool, bool, LambdaExpression[]), or
        /// CreateInstance throws MissingMethodException. exprs may be an empty array.
        /// </summary>
        private static DataContextBase createDC(Type dcType, string connectionString, bool objectTrackingEnabled, bool openConnection, params LambdaExpression[] exprs)
        {
            string initializationCommand = ConfigBase.Current.GetConnectionInitializationCommand();
            // The initialization command runs on dc.SqlConnection right after construction and
            // needs it open, so it overrides openConnection=false.
            openConnection = openConnection || initializationCommand != null;
            var dc = (DataContextBase)Activator.CreateInstance(dcType, connectionString, objectTrackingEnabled, openConnection, exprs);
            if (initializationCommand != null)
                dc.SqlConnection.ExecNonQuery(initializationCommand);
            return dc;
        }
        private static DataContextBase createDC<T>(Type dcType, string connectionString, bool objectTrackingEnabled, bool openConnection, params Expression<Func<T, object>>[] exprs)
        {
            // Upcasts each typed expression so one constructor signature serves both overload
            // families.
            return createDC(dcType, connectionString, objectTrackingEnabled, openConnection, exprs.Select(e => (LambdaExpression)e).ToArray());
        }

        public static SqlConnection CreateRwConn(bool openConnection = false)
        {
            return createConn(ConfigBase.Current.GetConnectionString(Domain.ERP), openConnection: openConnection);
        }
        public static SqlConnection CreateRoConn(bool openConnection = false)
        {
            return createConn(addReadScaleOut(ConfigBase.Current.GetConnectionString(Domain.ERP)), openConnection: openConnection);
        }
        /// <summary>
        /// Open comes before the initialization command, which needs an open connection. With
        /// openConnection false and no command, the connection is returned closed. Either way the
        /// caller disposes it.
        /// </summary>
        private static SqlConnection createConn(string connectionString, bool openConnection)
        {
            string initializationCommand = ConfigBase.Current.GetConnectionInitializationCommand();
            openConnection = openConnection || initializationCommand != null;
            var cn = new SqlConnection(connectionString);
            if (openConnection)
                cn.Open();
            if (initializationCommand != null)
                cn.ExecNonQuery(initializationCommand);
            return cn;
        }


        public static Task<SqlConnection> CreateRwConnAsync(bool openConnection = false)
        {
            return createConnAsync(ConfigBase.Current.GetConnectionString(Domain.ERP), openConnection: openConnection);
        }
        /// <summary>
        /// The overloads taking a Domain connect to that domain instead of ERP.
        /// </summary>
        public static Task<SqlConnection> CreateRwConnAsync(Domain domain, bool openConnection = false)
        {
            return createConnAsync(ConfigBase.Current.GetConnectionString(domain), openConnection: openConnection);
        }
        public static Task<SqlConnection> CreateRoConnAsync(bool openConnection = false)
        {
            return createConnAsync(addReadScaleOut(ConfigBase.Current.GetConnectionString(Domain.ERP)), openConnection: openConnection);
        }
        public static Task<SqlConnection> CreateRoConnAsync(Domain domain, bool openConnection = false)
        {
            return createConnAsync(addReadScaleOut(ConfigBase.Current.GetConnectionString(domain)), openConnection: openConnection);
        }

        /// <summary>
        /// Same order as createConn: open first, then run the initialization command.
        /// </summary>
        private static async Task<SqlConnection> createConnAsync(string connectionString, bool openConnection)
        {
            string initializationCommand = ConfigBase.Current.GetConnectionInitializationCommand();
            openConnection = openConnection || initializationCommand != null;
            var cn = new SqlConnection(connectionString);
            if (openConnection)
                await cn.OpenAsync();
            if (initializationCommand != null)
                await cn.ExecNonQueryAsync(initializationCommand);
            return cn;
        }

        /// <summary>
        /// Returns the string unchanged, so RO and RW connections share one connection string.
        /// </summary>
        private static string addReadScaleOut(string connString)
        {
            return connString;
        }
        /// <summary>
        /// Disposes each DataContextBase stored in the request's Items.
        /// </summary>
        public static void ApplicationEndRequest()
        {
            var httpContext = httpContextCurrent(nameof(ApplicationEndRequest));
            // ToList takes a snapshot first, because Items is modified inside the loop and
            // enumerating it live would throw.
            foreach (var dc in httpContext.Items.Values.OfType<DataContextBase>().Cast<DataContextBase>().Where(e => e != null).ToList())
            {
                httpContext.Items.Remove(dc);
                dc.Dispose();
            }
        }

        private static HttpContext httpContextCurrent(string propName)
        {
            // The message names the member accessed, e.g. "HttpContext.Current null accessing
            // ExecContext.Request.".
            return HttpContext.Current ?? throw new Exception(string.Format("{0}{1}{2}", "HttpContext.Current null accessing ", nameof(ExecContext), "." + propName + "."));
        }
        private static BaseApp baseAppFromHttpContextCurrent(string propName)
        {
            return httpContextCurrent(propName).ApplicationInstance as BaseApp ?? throw new Exception(string.Format("{0}{1}{2}{3}", "HttpContext.Current.ApplicationInstance is not an BaseApp accessing ", nameof(ExecContext), "." + propName + ".", ""));
        }
    }
}
