using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace PelsaVex.BaseLayer {
    /// <summary>
    /// Rappresentazione di un filesystem virtuale creato a run-time in memoria tramite la gestione di oggetti.
    /// </summary>
    public class MemoryFilesystem : IDranotraVirtualFilesystem {
        /*
         * MemoryFilesystem
         *      qui sotto root che contiene il root folder per tutto il filesysatem
         *      tutto il filesystem è rappresentato da variabili di vario tipo dentro _root e al riavvio di una applicazione web verranno perse le modifiche,
         * MemoryFolder
         *      al creazione viene istanziato subito come vuoto
         *      || e poi vengono creati files\dirs ||
         *          contiene 2 liste := _files, _dirs
         *          
         *          - ci definisce il path come stringa
         *          - Exists(path) := metodo per vedere se esiste un file o una cartella con il percorso indicato
         *          - GetFile(path),GetFolder(path)
         *          
         * MemoryFile
         *      il set di Content cambia il contenuto (stringa) e aggiorna la data di ultima modifica
         *      Parent := riferimento al folder in cui si trova il file
         *      VirtualPath := restituisce il percorso virtuale del file
         *      
         * MemoryView
         *      sottoclasse di MemoryFile con estensione cshtml
         */

        /// <summary>Evento generato quando un file viene modificato.</summary>
        public event EventHandler<VirtualPathChangedEventArgs> VirtualPathChanged;

        /// <summary>Directory di root del filesystem in memoria.</summary>
        private MemoryFolder _root = CreateTree();

        /// <summary>Istanzia un nuovo filesystem virtuale indipendente dalle reali risorse di sistema.</summary>
        public MemoryFilesystem() {
            // Changes to any file in the tree bubble up to the root folder, so subscribing once at
            // the root is enough to hear about every file.
            _root.FileChanged += OnFileChanged;
        }

        /// <summary>Crea un nuovo albero di cartelle e file.</summary>
        /// <returns></returns>
        public static MemoryFolder CreateTree() {
            // The root has an empty name, so VirtualPath builds paths such as
            // "/Views/Default/Test1.cshtml" with no doubled slash.
            var root = new MemoryFolder(String.Empty);
            var b2c = new MemoryFolder("Default");
            var test1 = new MemoryView { Name = "Test1", Content = "<h2>Test1 content</h2>", Parent = b2c };
            // Add(MemoryFile) returns the folder itself, which lets the second view be chained
            // onto the same folder.
            b2c.Add(test1).Add(new MemoryView { Name = "Test2", Content = "<h2>Test2 content</h2>", Parent = b2c });
            // Add(MemoryFolder) returns the added child, not the parent, so areas is created
            // first and holds the "Views" folder, with "Default" added to it.
            var areas = new MemoryFolder("Views");
            areas.Add(b2c);
            root.Add(areas);
            return root;
        }

        #region IDranotraVirtualFilesystem methods

        /// <summary>Restituisce true se il file o la directory indicati esistono.</summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public bool FileExists(string virtualPath) {
            // Files and folders are matched by the same lookup, so a folder path also counts as an
            // existing file.
            return _root.Exists(virtualPath);
        }

        /// <summary>
        ///     Apre il file e restituisce uno stream per la lettura dei dati
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public Stream OpenStream(string virtualPath) {
            // Content is encoded as UTF-8 on every call, so each caller gets its own stream. A
            // missing file throws instead of returning null.
            return new MemoryStream(Encoding.UTF8.GetBytes(_root.GetFile(virtualPath).Content));
        }

        /// <summary>
        ///     Restituisce true se il file o la directory indicati esistono.
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public bool DirectoryExists(string virtualPath) {
            // This is the same check as FileExists, so a file path also counts as an existing
            // directory.
            return _root.Exists(virtualPath);
        }

        /// <summary>
        ///  Restituisce un array con i nomi dei file presenti nella cartella indicata
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public string[] ListFiles(string virtualPath) {
            // Names are returned with their extension, for example "Test1.cshtml". A missing
            // folder throws DirectoryNotFoundException.
            return _root.GetFolder(virtualPath).Files.Select(f => f.Filename).ToArray();
        }

        /// <summary>Lista delle cartelle figlie di una cartella.
        /// Restituisce un array con i nomi delle cartelle presenti nella cartella indicata
        /// </summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public string[] ListDirectories(string virtualPath) {
            return _root.GetFolder(virtualPath).Folders.Select(f => f.Name).ToArray();
        }

        /// <summary>Data di ultima modifica di un file.</summary>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        public DateTime GetLastModified(string virtualPath) {
            return _root.GetFile(virtualPath).LastModified;
        }

        #endregion

        #region Events

        /// <summary>Gestore invocato quando un file viene modificato.
        /// gestiamo la propagazione della "notifica" del cambiamento del file/file data di ultima modifica</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileChanged(object sender, EventArgs e) {
            // Only MemoryFile instances raise FileChanged, so the sender cast holds for every
            // event that reaches the root.
            OnVirtualPathChanged(new VirtualPathChangedEventArgs(((MemoryFile)sender).VirtualPath,
                ((MemoryFile)sender).LastModified));
        }

        protected virtual void OnVirtualPathChanged(VirtualPathChangedEventArgs args) {
            // The event is raised only when at least one handler is attached. Without handlers a
            // change is dropped silently.
            if(VirtualPathChanged != null) {
                VirtualPathChanged(this, args);
            }
        }

        #endregion

    }
}
