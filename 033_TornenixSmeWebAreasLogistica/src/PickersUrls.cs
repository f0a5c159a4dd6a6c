/*
 * Holds the Pickers controller name and action names. The keys match those in InfoUrls, but every
 * value uses the Pick prefix so each picker action has its own name.
 */
namespace Tornenix.Sme.Web.Areas.Logistica
{
    /// <summary>
    /// Classe delle Urls del controller Pickers
    /// </summary>
    public static class PickersUrls
    {
        public const string Controller = "Pickers";
        public const string AR = "PickAR";
        public const string ARLotto = "PickARLotto";
        public const string CF = "PickCF";
        public const string CFDest = "PickCFDest";
        public const string DO = "PickDO";
        public const string MG = "PickMG";
        public const string MGUbicazione = "PickMGUbicazione";
    }
}
