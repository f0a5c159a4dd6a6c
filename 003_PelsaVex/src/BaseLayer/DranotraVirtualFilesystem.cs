using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

using System.Data.SqlClient;

using Vallarex.Calbenix;
using Utils = Vallarex.Calbenix.Dranotra.Utils_old;

namespace PelsaVex.BaseLayer {
    /// <summary>
    /// Rappresentazione di un filesystem virtuale basato su database.
    /// Il filesystem ha come base un database la cui connessione è
    /// tipicamente costruita a partire dalle informazioni di
    /// configurazione della applicazione.
    /// </summary>
    public class DranotraVirtualFilesystem : IDranotraVirtualFilesystem {
        /// <summary> Query parametrica valida per ottenere il conto delle occorrenze
        /// di un dato VritualPath.</summary>
        /// <remarks>
        /// @path valorizzata con il VirtualPath del file richiesto
        /// </remarks>
        private const string SqlExists = "SELECT COUNT(VirtualPath) From xVirtualFilesystem WHERE VirtualPath=@path";

        /// <summary> Query parametrica valida per ottenere il conto dei file
        /// il cui VirtualPath inizia con un dato prefisso.</summary>
        /// <remarks>
        /// @path valorizzata con il prefisso seguito da %
        /// </remarks>
        private const string SqlExistsDirectory = "SELECT COUNT(VirtualPath) From xVirtualFilesystem WHERE VirtualPath LIKE @path";

        /// <summary> Query parametrica valida per ottenere il contenuto di un file
        /// identificato da un dato VirtualPath.</summary>
        /// <remarks>
        /// @path valorizzata con il VirtualPath del file richiesto
        /// </remarks>
        private const string SqlContent = "SELECT FileContent From xVirtualFilesystem WHERE VirtualPath=@path";

        /// <summary> Query parametrica valida per ottenere la data dell'ultima
        /// modifica di un dato file.</summary>
        /// <remarks>
        /// @path valorizzato con il VirtualPath del file richiesto.
        /// </remarks>
        private const string SqlDateTime = "SELECT TimeUpd From xVirtualFilesystem WHERE VirtualPath=@path";

        /// <summary> Query parametrica utilizzata per la creazione di un nuovo file.</summary>
        /// <remarks>
        /// @path valorizzato con il VirtualPath del file
        /// @content valorizzato con il contenuto del file.
        /// </remarks>
        private const string SqlCreate = "INSERT INTO xVirtualFilesystem(VirtualPath, FileContent) VALUES(@path, @content)";
        /// <summary> Query parametrica utilizzata per verificare se esiste la tabella desiderata</summary>
        private const string SqlExistsFilesystem = "SELECT name FROM sys.tables WHERE name = 'xVirtualFilesystem'";

        /// <summary>
        /// This event is never raised in this class, so database edits are not reported to
        /// subscribers.
        /// </summary>
        public event EventHandler<VirtualPathChangedEventArgs> VirtualPathChanged;

        /// <summary>
        /// The map is keyed by application path, giving one database per application. A plain
        /// Dictionary is not synchronized across concurrent requests, so GetDatabase locks it.
        /// </summary>
        private Dictionary<string, DranotraAdbDB> _databases = new Dictionary<string, DranotraAdbDB>();

        public DranotraVirtualFilesystem() {
            System.Diagnostics.Debug.WriteLine("DranotraVirtualFilesystem created");
        }

        protected DranotraAdbDB Database {
            // Every access goes through GetDatabase, so one method may look up or create the
            // database several times.
            get { return GetDatabase(); }
        }

        public bool FileExists(string virtualPath) {
            // Without an HTTP context there is no database, and every file reports as missing.
            if(Database == null) {
                return false;
            }
            // The check is exactly 1, so a path stored twice reports as not existing.
            return Database.ExecuteScalar<int>(SqlExists, this.GetRelativePath(virtualPath).ToSqlParameter("path")) == 1;
        }

        public System.IO.Stream OpenStream(string virtualPath) {
            if(Database == null) {
                throw new InvalidOperationException("Database is null");
            }

            System.Diagnostics.Debug.WriteLine("Request content of file: {0}", new object[] { virtualPath });
            using(var reader = Database.ExecuteReader(SqlContent, this.GetRelativePath(virtualPath).ToSqlParameter("path"))) {
                // A row that cannot be read gives an empty stream, not an exception.
                if(!reader.Read()) {
                    return new System.IO.MemoryStream(new byte[0]);
                }

                var buffer = new System.IO.MemoryStream();
                var b = new byte[8096];
                long startIndex = 0;
                // Column 0 is read with GetBytes in chunks of up to 8096 bytes, so FileContent
                // must be a binary column.
                var read = reader.GetBytes(0, startIndex, b, 0, b.Length);
                while(read > 0) {
                    buffer.Write(b, 0, (int)read);
                    startIndex += read;
                    read = reader.GetBytes(0, startIndex, b, 0, b.Length);
                }
                // The stream is rewound so that readers start from the first byte.
                buffer.Position = 0;

                return buffer;
            }
        }
        
        /// <summary>
        /// Verifica se esiste una determinata directory nel filesystem.
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public bool DirectoryExists(string virtualPath) {
            if(Database == null) {
                return false;
            }
            // Any stored path that starts with the prefix counts, so "/Vir" matches
            // "/Virtual/test.aspx". A "%" or "_" inside the path also acts as a wildcard.
            return Database.ExecuteScalar<int>(SqlExistsDirectory, (this.GetRelativePath(virtualPath) + "%").ToSqlParameter("path")) > 0;
        }

        /// <summary>
        /// Lista dei file presenti nella stessa directory. Non supportata.
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public string[] ListFiles(string virtualPath) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Lista delle cartelle figlie di una cartella. Non supportata.
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public string[] ListDirectories(string virtualPath) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Data di ultima modifica di un file.
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public DateTime GetLastModified(string virtualPath) {
            if(Database == null) {
                throw new InvalidOperationException();
            }

            // A path that is not found returns no value from ExecuteScalar. What
            // ExecuteScalar<DateTime> does with that depends on its conversion.
            return Database.ExecuteScalar<DateTime>(SqlDateTime, this.GetRelativePath(virtualPath).ToSqlParameter("path"));
        }

        /// <summary>
        /// The path is stored exactly as given. The application prefix is not removed here, unlike
        /// in the read methods.
        /// </summary>
        public void CreateFile(string path, string content) {
            if(Database == null) {
                throw new InvalidOperationException();
            }
            // A duplicate path is not checked here. Init avoids it by calling FileExists before
            // each insert.
            Database.ExecuteNonQuery(SqlCreate, path.ToSqlParameter("path"), Encoding.UTF8.GetBytes(content).ToSqlParameter("content"));
        }

        /// <summary>
        /// elimina la virtual application e ritorna il virtualpath senza l'applciation
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        protected string GetRelativePath(string virtualPath) {
            //rimuovo l'app virtual path relativo della Current Http Context
            if(HttpContext.Current != null && HttpContext.Current.Request != null && 
                    !String.IsNullOrEmpty(HttpContext.Current.Request.ApplicationPath) &&
                    virtualPath.StartsWith(HttpContext.Current.Request.ApplicationPath)) {
                    // For example, with application path "/App", "/App/Virtual/test.cshtml"
                    // becomes "/Virtual/test.cshtml". A plain StartsWith also trims "/Apple/...".
                    virtualPath = virtualPath.Substring(HttpContext.Current.Request.ApplicationPath.TrimEnd('/').Length);
            }
            return virtualPath;
        }

        /// <summary>
        /// Seeding is idempotent because each file is inserted only when FileExists says it is
        /// missing.
        /// </summary>
        public virtual void Init() {
            // Init runs inside GetDatabase after the entry is stored. FileExists reads Database
            // again, and the cached entry stops the recursion.
            if(!FileExists("/Areas/B2C/Views/Default/Test1.cshtml")) {
                CreateFile("/Areas/B2C/Views/Default/Test1.cshtml", "<h2>Test1 content</h2>");
            }

            if(!FileExists("/Areas/B2C/Views/Default/Test2.cshtml")) {
                CreateFile("/Areas/B2C/Views/Default/Test2.cshtml","<h2>Test2 content</h2>");
            }

            if(!FileExists("/Areas/B2C/Views/Default/Test3.cshtml")) {
                CreateFile("/Areas/B2C/Views/Default/Test3.cshtml","<h2>Test3 content</h2> @Html.Partial(\"TestPartial\")");
            }
            
            if (!FileExists("/Areas/B2C/Views/Default/TestPartial.cshtml")) {
                CreateFile("/Areas/B2C/Views/Default/TestPartial.cshtml", "<div>Partial content</div>");
            }

            if(!FileExists("/B2C/Pages/test.aspx")) {
                CreateFile("/B2C/Pages/test.aspx", "<%@ Page Language=\"C#\" AutoEventWireup=\"true\" CodeFile=\"Test.aspx.cs\" Inherits=\"PelsaVex.Test.Test\" %><!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head runat=\"server\">    <title>Virtual Page Test</title></head><body>    <form id=\"form1\" runat=\"server\">    <div id=\"div1\" runat=\"server\">        </div>    </form></body></html>");
            }

            if(!FileExists("/B2C/Pages/test.aspx.cs")) {
                CreateFile("/B2C/Pages/test.aspx.cs", "using System;namespace PelsaVex.Test{\tpublic partial class Test : PelsaVex.WebForm\t{\t\tprotected void Page_Load(object sender, EventArgs e)\t\t{\t\t\tdiv1.InnerText = \"Contenuto caricato da codice\";\t\t}\t}}");
            }

            if(!FileExists("/Virtual/test.aspx")) {
                CreateFile("/Virtual/test.aspx", "<%@ Page Language=\"C#\" AutoEventWireup=\"true\" CodeFile=\"Test.aspx.cs\" Inherits=\"PelsaVex.Virtual.Test.Test\" %><!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head runat=\"server\">    <title>Virtual Page Test</title></head><body>    <form id=\"form1\" runat=\"server\">    <div id=\"div1\" runat=\"server\">        </div>    </form></body></html>");
            }

            if (!FileExists("/Virtual/test.aspx.cs")) {
                CreateFile("/Virtual/test.aspx.cs", "using System;namespace PelsaVex.Virtual.Test{\tpublic partial class Test : PelsaVex.WebForm\t{\t\tprotected void Page_Load(object sender, EventArgs e)\t\t{\t\t\tdiv1.InnerText = \"Contenuto caricato da codice\";\t\t}\t}}");
            }

            if(!FileExists("/Virtual/test.cshtml")) {
                CreateFile("/Virtual/test.cshtml", "<div>cshtml senza mvc</div>");
            }
        }

        /// <summary>
        /// Viene restituito il database associato al path dell'app del "Current Http Context".
        /// Se non è gia presente nella lista dei Database del filesystem virtuale
        /// viene creato sulla base del valore della chiave che ha come nome il percorso
        /// dell'app corrente nella configurazione dell'applicazione.
        /// </summary>
        /// <returns></returns>
        protected DranotraAdbDB GetDatabase() {
            if(HttpContext.Current != null && HttpContext.Current.Request != null) {
                // applicationPath := contiene il virtualpath dell'app senza lo slash iniziale
                string applicationPath = HttpContext.Current.Request.ApplicationPath.Substring(1);

                lock(this._databases) {

                //lista dei db del filesystem virtuale - uno per ogni applicazione
                if(this._databases.ContainsKey(applicationPath)) {

                    return this._databases[applicationPath];
                }

                System.Diagnostics.Debug.WriteLine("VirtualPath userConnection: "+HttpContext.Current.Items["userConnection"]);
                // The entry is cached even when it is null because the table is missing, so a null
                // database is kept for this application.
                this._databases[applicationPath] = CreateDatabase(applicationPath);

                // Init must come after the entry is stored. Otherwise FileExists would call back
                // into GetDatabase with no entry and create it again.
                if(this._databases[applicationPath] != null) {
                    Init();
                }

                return this._databases[applicationPath];
                }
            }
            return null;
        }


        /// <summary>
        /// Viene creato il database usando la connection string configurata in Sys.Config con alias pari al path dell'app corrente.
        /// Restituisce null se la tabella xVirtualFilesystem non esiste.
        /// </summary>
        /// <param name="appVirtualPath"></param>
        /// <returns></returns>
        protected virtual DranotraAdbDB CreateDatabase(string appVirtualPath) {
            // native ADO.NET sql connection builder
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(Utils.AppConfigGetValue(System.Web.HttpContext.Current.Request.MapPath("~/Sys.Config"), appVirtualPath, ""));
            // MARS is turned on, which allows more than one reader to be open on the same
            // connection.
            builder.MultipleActiveResultSets = true;
            builder.PersistSecurityInfo = false;
            builder.ApplicationName = "Dranotra.PelsaVex {0} [{1}]".Merge("E", appVirtualPath);
            // An empty result means that Sys.Config has no connection string under this alias.
            if(builder.ConnectionString == "") {
                throw new Exception("E' necessario specificare una Connection String per l'alias \"{0}\" in Sys.Config !!".Merge(appVirtualPath));
            }

            var database = new DranotraAdbDB(builder.ConnectionString) { AutoOpenConnection = true };
            System.Diagnostics.Debug.WriteLine("DranotraVirtualFilesystem database {0} created", new object[] { appVirtualPath });

            // A missing xVirtualFilesystem table gives null, which makes every other method treat
            // the database as absent.
            if (!database.ExecuteExists(SqlExistsFilesystem)) {
                return null;
            };
            return database;
        }
    }
}
