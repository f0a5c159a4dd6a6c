using System.Web;

namespace PelsaVex.BaseLayer {
    /// <summary> Rappresenta una vista generica che derivata da MemoryFile ne eredita le caratteristiche.
    /// MemoryView estende MemoryFile impostando l'estensione 'cshtml'</summary>
    public class MemoryView : MemoryFile {
        /// <summary>
        /// The extension is fixed in the constructor because its setter is protected.
        /// </summary>
        public MemoryView() {
            Extension = "cshtml";
        }
    }
}
