namespace Vallarex.Calbenix.Dranotra
{
    /// <summary>
    /// Central session key names; the "DRANOTRA_" prefix keeps them apart from other session entries.
    /// </summary>
    public class DranotraSessName
    {
        public static string StartupSequence = "DRANOTRA_StartupSequence";
        public static string ScreenRes = "DRANOTRA_ScreenRes";
        public static string User = "DRANOTRA_User";
        public static string AuthenticationMode = "DRANOTRA_AuthenticationMode";
    }
}
