/*
 * Holds the Info controller name and one action-name constant per entity lookup, so that links and
 * routes share the same strings.
 */
namespace Tornenix.Sme.Web.Areas.Logistica
{
    /// <summary>
    /// Classe delle Urls del controller Info
    /// </summary>
    public static class InfoUrls
    {
        public const string Controller = "Info";
        public const string AR = "InfoAR";
        public const string ARLotto = "InfoARLotto";
        public const string CF = "InfoCF";
        public const string CFDest = "InfoCFDest";
        public const string DO = "InfoDO";
        public const string MG = "InfoMG";
        public const string MGUbicazione = "InfoMGUbicazione";
    }
}
