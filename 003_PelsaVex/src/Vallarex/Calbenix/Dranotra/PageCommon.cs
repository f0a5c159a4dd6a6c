using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using PelsaVex;

namespace Vallarex.Calbenix.Dranotra
{
    /// <summary>
    /// What the PelsaVex pages, controllers and the HTTP module share: the end of a page and the persistent session data,
    /// kept in the company database (asys.SessionData, as the Sme line keeps it) by operator, area, terminal (the client's
    /// address), area info and index.
    /// </summary>
    public static class PageCommon
    {
        /// <summary>
        /// Closes the connections of the session's user and ends the response.
        /// </summary>
        public static void PageEnd()
        {
            var context = HttpContext.Current;
            (context.Session?[DranotraSessName.User] as DranotraUser)?.CloseDBConn();
            context.Response.End();
        }

        const string Key = "Id_Operatore = @Id_Operatore And AreaName = @AreaName And Terminale = @Terminale And AreaInfo = @AreaInfo And IndexCol = @IndexCol";

        static SqlParameter[] keyParameters(DranotraUser user, string appName, string terminale, string extraInfo, int extraIndex) => new[] {
            user.IdOperatore.ToSqlParameter("@Id_Operatore"), (appName ?? "").ToSqlParameter("@AreaName"), (terminale ?? "").ToSqlParameter("@Terminale"),
            (extraInfo ?? "").ToSqlParameter("@AreaInfo"), extraIndex.ToSqlParameter("@IndexCol") };

        /// <summary>
        /// The payload stored under the key, or null.
        /// </summary>
        public static byte[] DBPSessionDataGet(DranotraUser user, string appName, string terminale, string extraInfo, int extraIndex)
        {
            return user.ADB.ExecuteScalar<byte[]>("Select Data From asys.SessionData Where " + Key, keyParameters(user, appName, terminale, extraInfo, extraIndex));
        }

        /// <summary>
        /// Stores the payload under the key, in place of what was there.
        /// </summary>
        public static void DBPSessionDataSet(DranotraUser user, string appName, string terminale, string extraInfo, int extraIndex, byte[] data)
        {
            var parameters = new List<SqlParameter>(keyParameters(user, appName, terminale, extraInfo, extraIndex)) { data.ToSqlParameter("@Data") };
            user.ADB.ExecuteNonQuery(
                "Update asys.SessionData Set Data = @Data, LastAccess = GetDate() Where " + Key + "\n" +
                "If (@@RowCount = 0) Insert Into asys.SessionData (Id_Operatore, AreaName, Terminale, AreaInfo, IndexCol, Data, LastAccess) " +
                "Values (@Id_Operatore, @AreaName, @Terminale, @AreaInfo, @IndexCol, @Data, GetDate())",
                parameters.ToArray());
        }

        /// <summary>
        /// The keys stored for an operator (-1: the given user) as Id_Operatore, AreaName, Terminale, AreaInfo, IndexCol;
        /// a null name or an index of -1 matches any.
        /// </summary>
        public static SqlDataReader DBPSessionDataList(DranotraUser user, int idOperatore, string appName, string terminale, string extraInfo, int extraIndex)
        {
            return user.ADB.ExecuteReader(
                "Select Id_Operatore, AreaName, Terminale, AreaInfo, IndexCol From asys.SessionData " +
                "Where Id_Operatore = @Id_Operatore And (@AreaName Is Null Or AreaName = @AreaName) And (@Terminale Is Null Or Terminale = @Terminale) " +
                "And (@AreaInfo Is Null Or AreaInfo = @AreaInfo) And (@IndexCol = -1 Or IndexCol = @IndexCol)",
                (idOperatore == -1 ? user.IdOperatore : idOperatore).ToSqlParameter("@Id_Operatore"), appName.ToSqlParameter("@AreaName"),
                terminale.ToSqlParameter("@Terminale"), extraInfo.ToSqlParameter("@AreaInfo"), extraIndex.ToSqlParameter("@IndexCol"));
        }
    }
}
