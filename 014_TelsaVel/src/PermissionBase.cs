using System.Net.Http;
using System.Web;

namespace TelsaVel.Core.Middleware
{
    /// <summary>
    /// The application's permission check, handed in once through CoreConfig.AddPermission. CoreModule calls Check
    /// before each handler of the safe list (with no request message) and before each Web API request (with it);
    /// the application refuses a request from its override (by throwing or by ending the response).
    /// </summary>
    public abstract class PermissionBase
    {
        public static PermissionBase Permission { get; internal set; }
        public static bool PermissionAssigned { get; internal set; }

        public void Check(HttpRequest request, HttpRequestMessage requestMessage)
        {
            AspNetUserPermission(request, request.AppRelativeCurrentExecutionFilePath);
        }

        protected abstract void AspNetUserPermission(HttpRequest request, string url);
    }
}
