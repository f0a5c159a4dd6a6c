/*
 * Gives each error code an explicit number, from NoError at zero up to SqlCmdNotInPath at nine.
 */
namespace Vallarex.Dranotra.SqlClrDeployer
{
    public enum ErrCodes
    {
        NoError = 0,
        GetHelp = 1,
        OutDirNotFound = 2,
        DllDirNotFound = 3,
        InvalidArgument = 4,
        MissingServer = 5,
        MissingDatabase = 6,
        MissingDlls = 7,
        Exception = 8,
        SqlCmdNotInPath = 9
    }
}
