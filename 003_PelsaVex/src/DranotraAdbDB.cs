namespace PelsaVex
{
    /// <summary>
    /// The company's application database (ADB_&lt;ditta&gt;).
    /// </summary>
    public class DranotraAdbDB : DranotraDB
    {
        public DranotraAdbDB(string connectionString) : base(connectionString) { }

        /// <summary>
        /// An image and its content type: the first row's two columns of the query, the content and the image's file name,
        /// whose extension gives the type; no row gives an empty JPEG.
        /// </summary>
        public System.Tuple<byte[], string> GetImageEx(string queryText, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            using (var dataReader = ExecuteReader(queryText, sqlParms))
                return dataReader.Read()
                    ? System.Tuple.Create(dataReader.GetSqlBytes(0).Value, System.Web.MimeMapping.GetMimeMapping(dataReader.GetString(1)))
                    : System.Tuple.Create(new byte[0], "image/jpeg");
        }

        private Vallarex.Calbenix.Dranotra.DranotraAdbDB_old.ServerInfoRec serverInfo;

        /// <summary>
        /// The installation's web and report servers (ADB_System's ServerInfo), read at first use on this connection, as 024's
        /// older cut of the class reads them.
        /// </summary>
        public Vallarex.Calbenix.Dranotra.DranotraAdbDB_old.ServerInfoRec ServerInfo
            => serverInfo ?? (serverInfo = new Vallarex.Calbenix.Dranotra.DranotraAdbDB_old(Connection).ServerInfo);
    }

    /// <summary>
    /// The company's data warehouse (ADW_&lt;ditta&gt;).
    /// </summary>
    public class DranotraAdwDB : DranotraDB
    {
        public DranotraAdwDB(string connectionString) : base(connectionString) { }
    }

    /// <summary>
    /// The company's portal personalisation database (PDB_&lt;ditta&gt;).
    /// </summary>
    public class DranotraPdbDB : DranotraDB
    {
        public DranotraPdbDB(string connectionString) : base(connectionString) { }
    }
}
