using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, data);
                PageCommon.DBPSessionDataSet(User, AreaName, Request.UserHostAddress, key, 0, stream.ToArray());
            }
        }

        string AreaName => RouteData.DataTokens["area"] as string ?? "";
    }
}
