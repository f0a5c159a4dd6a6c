namespace Tornenix.Sme.Web.Http
{
    public enum AuthenticationType
    {
        /// <summary>
        /// NONE is 0, so an unset field reads as no authentication type. The values are implicit,
        /// so inserting a member renumbers the rest.
        /// </summary>
        NONE,
        /// <summary>
        /// Autenticazioni "portali" as400
        /// </summary>
        LNET,
        /// <summary>
        /// Autenticazione NTLM: usato per la bridge
        /// </summary>
        NTLM,
        /// <summary>
        /// Form-based: tabella user
        /// </summary>
        FORM,
        /// <summary>
        /// Basic: filtri IIS
        /// </summary>
        BASE,
        /// <summary>
        /// The request must carry the session's GS token (032's Rileva application).
        /// </summary>
        RequireGsToken,
        /// <summary>
        /// The request must come from the session's signed-in operator (031's data analyzer).
        /// </summary>
        Full
    }
}
