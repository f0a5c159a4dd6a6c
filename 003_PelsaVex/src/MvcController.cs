using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.Mvc;
using PelsaVex.Mvc.Controllers;
using PelsaVex.Mvc.Storage;
using PelsaVex.Mvc.Storage.PersistentStores;
using Vallarex.Calbenix.Dranotra;

namespace PelsaVex
{
    /// <summary>
    /// Base of the PelsaVex MVC controllers: the DranotraUser of the session (put there by PelsaVex.HttpModule) and its
    /// persistent session data, kept for the controller's area and the client's address.
    /// </summary>
    public class MvcController : Controller
    {
        public new DranotraUser User => Session[DranotraSessName.User] as DranotraUser;

        /// <summary>
        /// The company database of the session's user.
        /// </summary>
        public DranotraAdbDB ADB => User.ADB;

        /// <summary>
        /// The records of this area, session and user.
        /// </summary>
        public ModelStoreSession StoreSession => new ModelStoreSession(AreaName, Session.SessionID, User.IdOperatore);

        /// <summary>
        /// Models kept between requests in the persistent session data (ControllerStore).
        /// </summary>
        public ModelStore Store => store ?? (store = new ModelStore(new ControllerStore(this), new BinaryModelSerializer()));
        ModelStore store;

        /// <summary>
        /// The object stored under the key, or the given one when nothing is.
        /// </summary>
        public T DBPSessionDataGet<T>(string key, T data) where T : class, new()
        {
            byte[] bytes = PageCommon.DBPSessionDataGet(User, AreaName, Request.UserHostAddress, key, 0);
            if (bytes == null)
                return data;
            using (var stream = new MemoryStream(bytes))
                return (T)new BinaryFormatter().Deserialize(stream);
        }

        public void DBPSessionDataSet<T>(string key, T data) where T : class, new()
            => PageCommon.DBPSessionDataSet(User, AreaName, Request.UserHostAddress, key, 0, new BinaryModelSerializer().Serialize(data));

        /// <summary>
        /// The action's view rendered as a style sheet (text/css) over the model.
        /// </summary>
        protected ViewResult Css(object model)
        {
            ViewData.Model = model;
            return new B2C.Controllers.CssViewResult { ViewData = ViewData, TempData = TempData, ViewEngineCollection = ViewEngineCollection };
        }

        /// <summary>
        /// A file whose content the function makes only when the client's copy isn't current: the version (the row's
        /// timestamp) is its ETag, and a request whose If-None-Match holds it is answered 304 Not Modified.
        /// </summary>
        protected ActionResult File(Func<Stream> content, string contentType, byte[] version, string fileDownloadName)
        {
            string etag = version == null ? null : "\"" + BitConverter.ToString(version).Replace("-", "") + "\"";
            if (etag != null && etag == Request.Headers["If-None-Match"])
                return new HttpNotModifiedResult();
            if (etag != null)
            {
                Response.Cache.SetCacheability(HttpCacheability.ServerAndPrivate);
                Response.Cache.SetETag(etag);
            }
            return File(content(), contentType, fileDownloadName);
        }

        string AreaName => RouteData.DataTokens["area"] as string ?? "";
    }
}
