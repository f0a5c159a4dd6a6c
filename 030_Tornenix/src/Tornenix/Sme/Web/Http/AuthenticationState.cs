/*
 * Where a request stands in authentication: done, not yet, just now, or failed.
 */
using Tornenix.Sme.Core.Extensions;
using System.Web;

namespace Tornenix.Sme.Web.Http
{
    public enum AuthenticationState
    {
        Authenticated,
        NotYetAuthenticated,
        JustAuthenticated,
        AuthenticationFailed
    }
}
