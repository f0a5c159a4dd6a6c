/*
 * Holds the name string for a custom HTTP header.
 */
namespace Tornenix
{
    public static class TornenixCustomHeaders
    {
        public static string X_Tornenix_Called_By = "x-tornenix-called-by";
    }
}
