/*
 * Checks a request's g-af token, taken from the header or else the form field, against the current
 * user's token, or against DefToken when there is no current user.
 */
using System.Web;

namespace Tornenix.Web.Security
{
    public static class AntiCsrf
    {
        public const string DefToken = "DEFAULT_ANTI_CSRF_TOKEN_PLACEHOLDER";

        public static bool IsTokenValid(HttpRequest request)
        {
            var requestAfToken = request.Headers["g-af"];
            if (requestAfToken == null)
                requestAfToken = request.Form["g-af"] ?? string.Empty;

            var sessionAfToken = UserBase.NullableCurrent?.AntiCsrfToken ?? DefToken;
            return requestAfToken == sessionAfToken;
        }
    }
}
