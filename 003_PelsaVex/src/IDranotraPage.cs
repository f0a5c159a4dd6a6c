using System;
using System.Web.UI;

namespace PelsaVex {
    /// <summary>
    /// Page contract that exposes the user, the three database connections and the session data
    /// helpers.
    /// </summary>
    public interface IDranotraPage  {
        /// <summary>
        /// Il modello utente corrente
        /// </summary>
        DranotraUser User { get; set; }
        /// <summary>
        /// Accesso alla connessione con il Database Applicativo
        /// </summary>
        DranotraAdbDB ADB { get; } 
        /// <summary>
        /// Accesso alla connessione con il Database Warehouse
        /// </summary>
        DranotraAdwDB ADW { get; } 
        /// <summary>
        /// Accesso alla connessione con il Database di Personalizzazione dei Portali
        /// </summary>
        DranotraPdbDB PDB { get; }
        /// <summary>
        /// Called when page processing finishes.
        /// </summary>
        void PageEnd();

        /// <summary>
        /// Restituisce la url relica a partire dalla root dell applicazione Core applicativa
        /// @eg "/Module/Library.php"
        /// </summary>
        /// <param name="relativeUrl"></param>
        /// <returns></returns>
        string ResolveDranotraAppRelativeUrl(string relativeUrl);
        string ResolveUrl(string relativeUrl);
        string ResolveClientUrl(string relativeUrl);
        string MapPath(string virtualPath);
        /// <summary>
        /// Overloads differ only in which of extraInfo and extraIndex are given. The generic
        /// versions require a reference type with a parameterless constructor.
        /// </summary>
        void DBPSessionDataSet(string appName, string terminale, string extraInfo, int extraIndex, byte[] data);
        void DBPSessionDataSet<T>(string appName, string terminale, string extraInfo, int extraIndex, T data) where T : class, new();
        void DBPSessionDataSet<T>(string appName, string terminale, string extraInfo, T data) where T : class, new();
        void DBPSessionDataSet<T>(string appName, string terminale, int extraIndex, T data) where T : class, new();
        void DBPSessionDataSet<T>(string appName, string terminale, T data) where T : class, new();
        /// <summary>
        /// The data argument is passed in alongside the key values.
        /// </summary>
        byte[] DBPSessionDataGet(string appName, string terminale, string extraInfo, int extraIndex, byte[] data);
        T DBPSessionDataGet<T>(string appName, string terminale, string extraInfo, int extraIndex, T data) where T : class, new();
        T DBPSessionDataGet<T>(string appName, string terminale, string extraInfo, T data) where T : class, new();
        T DBPSessionDataGet<T>(string appName, string terminale, int extraIndex, T data) where T : class, new();
        T DBPSessionDataGet<T>(string appName, string terminale, T data) where T : class, new();
    }

    /// <summary>
    /// Proveniente da Dranotra2 -> BusinessLayer -> MasterPage
    /// codice relativo a Ruolo del Web Utente
    /// </summary>
    [Flags]
    public enum WebRoleEnum {
        /// <summary>
        /// The values are powers of two, so roles can be combined with bitwise OR. For example,
        /// Agente | CapoArea equals 6.
        /// </summary>
        Cliente = 1,
        Agente = 2,
        CapoArea = 4,
        AreaManager = 8,
        UfficioAcquisti = 16,
        Titolare = 32
    }
}
