using Vallarex.Calbenix.Dranotra;

namespace PelsaVex
{
    /// <summary>
    /// The base of the PelsaVex site's WebForms pages (those of 004-010): the session's user,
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
        /// The data warehouse and the portals' database of the session's user (005's data views query them too).
        /// </summary>
        public DranotraAdwDB ADW => User.ADW;

        public DranotraPdbDB PDB => User.PDB;

        /// <summary>
        /// Closes the user's connections and ends the response.
        /// </summary>
        public void PageEnd() => PageCommon.PageEnd();

        /// <summary>
        /// A URL that starts with ^/ is taken from the first folder of the page's own path (its application in the site, as
        /// DataAnalyzer/ for ^/Scripts/x.js), as 024's page base takes it.
        /// </summary>
        public new string ResolveClientUrl(string relativeUrl) => base.ResolveClientUrl(PageUtils_old.ResolveDranotraAppRelativeUrl(relativeUrl));

        /// <summary>
        /// Sends the image of the company database's ImageExAll at the path (005's navigation pictures); none, as no path, an
        /// empty JPEG.
        /// </summary>
        protected void TransmitImage(string imgFullPath)
            => TransmitImageEx("Select Content, MimeType From ImageExAll Where FullPath = @FullPath", new System.Data.SqlClient.SqlParameter("@FullPath", (object)imgFullPath ?? System.DBNull.Value));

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
            // No image is an empty answer (Mono's BinaryWrite refuses an empty array, which .NET writes as nothing).
            if (content.Length > 0) Response.BinaryWrite(content);
            PageCommon.PageEnd();
        }
    }
}
