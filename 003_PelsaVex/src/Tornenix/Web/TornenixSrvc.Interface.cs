/*
 * Declares an internal contract for running parameterized SQL and for turning bytes into a
 * protected string and back, plus a run-mode enum.
 */
using System.Data.SqlClient;
 
namespace Tornenix.Web {
    #region ITornenixSrvc
    internal interface ITornenixSrvc {
        int ExecuteNonQuery(string queryText, params SqlParameter[] sqlParameters);
        TResult ExecuteQuery<TResult>(string queryText, params SqlParameter[] sqlParameters);

        string EncryptToString(byte[] userData);

        byte[] DecryptToObject(string protectedData);
    }
    #endregion

    #region EspMobileSrvc
    /// <summary>
    /// Numbered from 1, so a default value of 0 matches no member.
    /// </summary>
    public enum RunModeEnum : short { Cordova = 1, Emulate=2, Browser=3};
    #endregion
}
