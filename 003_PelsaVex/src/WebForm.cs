using Vallarex.Calbenix.Dranotra;

namespace PelsaVex
{
    /// <summary>
    /// The base of the PelsaVex site's WebForms pages (written from its callers, the pages of 004-010): the session's user,
    /// which PelsaVex.HttpModule puts in the session, and its company database.
    /// </summary>
    public class WebForm : System.Web.UI.Page
    {
        public new DranotraUser User => Session[DranotraSessName.User] as DranotraUser;

        /// <summary>
        /// The company database of the session's user.
        /// </summary>
        public DranotraAdbDB ADB => User.ADB;

        /// <summary>
        /// Sends the image that the query's first row gives (its content, then its MIME type) as the whole response and ends
        /// it; no row sends an empty JPEG (008's picture pages).
        /// </summary>
        protected void TransmitImageEx(string queryText, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            string mimeType = "image/jpeg";
            byte[] content = new byte[0];
            using (var dataReader = ADB.ExecuteReader(queryText, sqlParms))
                if (dataReader.Read())
                {
                    content = dataReader.GetSqlBytes(0).Value;
                    mimeType = dataReader.GetString(1);
                }
            Response.Clear();
            Response.Buffer = true;
            Response.ContentType = mimeType;
            Response.BinaryWrite(content);
            PageCommon.PageEnd();
        }
    }
}
