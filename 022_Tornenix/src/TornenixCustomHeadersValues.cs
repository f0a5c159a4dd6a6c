namespace Tornenix
{
    /// <summary>
    /// Values for custom header X_Tornenix_Called_By - key "x-tornenix-called-by"
    /// </summary>
    public static class TornenixCustomHeadersValues
    {
        public static string X_Tornenix_Called_By_WebJob = "webjob";
    }
}
