using System.Web;

namespace Tornenix.Sme.Web.Http
{
    public enum AuthorizationState
    {
        /// <summary>
        /// Authorized is 0, so default(AuthorizationState) is Authorized. Inserting a member
        /// renumbers the rest.
        /// </summary>
        Authorized,
        NotYetAuthorized,
        NotAuthorized,
        ModuleInactiveB2B,
        ModuleInactiveB2BCli,
        ModuleInactiveB2BAge,
        ModuleInactiveBI,
        ModuleInactiveDW,
        TooManyUsersB2BCli,
        TooManyUsersB2BAge,
        TooManyUsersBI,
        UserNotEnabledB2B,
        UserNotEnabledBI,
        WebRoleNotValid,
        OnlyInDranotraCntx,
        /// <summary>
        /// Every path of the application is authorized (031's data analyzer): Authorized.
        /// </summary>
        AllowAll = Authorized
    }
}
