using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;

namespace PelsaVex.BaseLayer {
    /// <summary>
    ///     Rappresentazione dell'oggetto directory.
    /// </summary>
    public class MemoryFolder {
        /// <summary>
        ///     Evento lanciato quando viene modificato un file in questa medesima cartella
        ///     o in una sotto-cartella.
        /// </summary>
        public event EventHandler FileChanged;

        /// <summary>Lista dei file aventi la stessa direcory (set).</summary>
        private readonly List<MemoryFile> _files = new List<MemoryFile>();

        /// <summary>Lista delle sotto-direcotry (set)</summary>
        private readonly List<MemoryFolder> _dirs = new List<MemoryFolder>();

        /// <summary>Crea un'istanza di classe con le liste di file e cartelle vuote.</summary>
        /// <param name="name">Nome della direcotry.</param>
        public MemoryFolder(string name) {
            Name = name;
        }

        /// <summary>Nome della directory.</summary>
        public string Name { get; set; }

        /// <summary>Aggiunge una nuova cartella e la restituisce.
        /// aggiunta nella lista dei sotto-folder</summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public MemoryFolder Add(MemoryFolder folder) {
            // Adding a folder does not hook its FileChanged. Notifications still reach the root
            // because files call Parent.OnFileChanged directly.
            Folders.Add(folder);
            folder.Parent = this;
            return folder;
        }

        /// <summary>Aggiunge un nuovo file facendone ereditare la directory corrente.
        /// Aggiungiamo un file alla lista,
        /// settiamo il parent del file [ = this folder]</summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public MemoryFolder Add(MemoryFile file) {
            // Duplicate names are not rejected. Lookups use FirstOrDefault, so the earliest file
            // added with a given name wins.
            Files.Add(file);
            file.Parent = this;
            // Subscribing here means every file added through Add notifies this folder and,
            // through Parent, every ancestor.
            file.FileChanged += OnFileChanged;
            return this;
        }

        /// <summary>Lista dei file presenti in questa cartella.</summary>
        public IList<MemoryFile> Files {
            get { return _files; }
        }

        /// <summary>Lista delle cartelle figlie.</summary>
        public IList<MemoryFolder> Folders {
            get { return _dirs; }
        }

        /// <summary>Riferimento alla cartella padre. Se null indica la directory di root.</summary>
        public MemoryFolder Parent { get; set; }

        /// <summary>Restituisce il path virtuale nella forma /padre/nodo</summary>
        public string VirtualPath {
            // This walks the Parent chain up to the root. A folder added to two parents reports
            // the path of the last one.
            get { return (Parent == null ? String.Empty : Parent.VirtualPath) + "/" + Name; }
        }

        /// <summary>Verifica se è presente un file o una cartella dato il percorso.</summary>
        /// <param name="path">Percorso da verificare es. /nome-cartella/nome-cartella/nome-file </param>
        /// <returns></returns>
        public bool Exists(string path) {
            // CheckPath strips at most one leading and one trailing slash. Inner doubled slashes
            // then give an empty segment, which matches no name.
            path = CheckPath(path);
            // With no slash left, the path names a direct child of this folder.
            if(path.IndexOf('/') < 0) {
                return Files.Any(f => f.Filename.Equals(path)) || 
                       Folders.Any(f => f.Name.Equals(path));
            }
            // The rest of the path keeps its leading slash, for example "a/b/c" becomes "/b/c".
            // The recursive call removes it again through CheckPath.
            string folderName = path.Substring(0, path.IndexOf('/'));
            //prendo la cartella che ha il nome indicato
            var folder = Folders.FirstOrDefault(f => f.Name.Equals(folderName));
            if(folder == null) {
                return false;
            }

            // A missing intermediate folder gives false here, while GetFile and GetFolder throw in
            // the same case.
            return folder.Exists(path.Substring(path.IndexOf('/')));
        }

        /// <summary> Restituisce il file nel percorso indicato.
        /// Se presente il file. 
        /// percorso passato come parametro di ricerca
        /// </summary>
        /// <param name="path">Percorso del file. es. ./nomecartella/nomecartella/filename</param>
        /// <returns></returns>
        public MemoryFile GetFile(string path) {
            // Name comparisons use plain Equals, so lookups are case-sensitive.
            path = CheckPath(path);
            if(path.IndexOf('/') < 0) {
                //cerchiamo un file nella lista[_files] in questo folder
                var file = Files.FirstOrDefault(f => f.Filename.Equals(path));
                if(file == null) {
                    // A missing file throws FileNotFoundException rather than returning null.
                    throw new FileNotFoundException(path);
                }
                return file;
            }

            //cerco la sottocartella che trovo pezzetto per pezzetto
            string folderName = path.Substring(0, path.IndexOf('/'));
            //cerchiamo la cartella nella lista folder
            MemoryFolder folder = Folders.FirstOrDefault(f => f.Name.Equals(folderName));
            if(folder == null) {
                throw new DirectoryNotFoundException(folderName);
            }

            //richiamo la medesima funzione per andare a cercare
            return folder.GetFile(path.Substring(path.IndexOf('/')));
        }

        /// <summary> Restituisce la cartella nel percorso indicato.
        /// Se presente la cartella.</summary>
        /// <param name="path">Percorso della sotto-cartella. es. ./nomecartella/nomecartella</param>
        /// <returns></returns>
        public MemoryFolder GetFolder(string path) {
            // The last segment is searched only among folders, so a file name here throws
            // DirectoryNotFoundException.
            path = CheckPath(path);
            if(path.IndexOf('/') < 0) {
                var folder = Folders.FirstOrDefault(f => f.Name.Equals(path));
                if(folder == null) {
                    throw new DirectoryNotFoundException(path);
                }
                return folder;
            }

            string folderName = path.Substring(0, path.IndexOf('/'));
            var firstFolder = Folders.FirstOrDefault(f => f.Name.Equals(folderName));
            if(firstFolder == null) {
                throw new DirectoryNotFoundException(folderName);
            }

            return firstFolder.GetFolder(path.Substring(path.IndexOf('/')));
        }

        /// <summary>Verifica il percorso.</summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string CheckPath(string path) {
            // A null or empty path is reported as ArgumentNullException even when the value is an
            // empty string. A bare "/" also ends up empty and throws at the next level.
            if(String.IsNullOrEmpty(path)) {
                throw new ArgumentNullException("path");
            }

            if(path[0] == '/') {
                path = path.Substring(1);
            }
            if(path.EndsWith("/")) {
                path = path.Substring(0, path.Length - 1);
            }
            return path;
        }

        #region Events

        /// <summary>Gestore invocato quando un file di questa cartella o di una sotto-cartella viene modificato.
        /// metodo utile per gestire la propagazione della notifica di un cambiameto in un file che è in folder diversi 
        /// per cui in un folder si avverte l'evento di cambio e in quel folder si avverte della modifica del file</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileChanged(object sender, EventArgs e) {
            // The original file stays as sender at every level, so handlers up the chain can read
            // its path.
            if(FileChanged != null) {
                FileChanged(sender, e);
            }
            // Recursing to the parent is what carries a change up to the root. The root has no
            // parent, so the chain stops there.
            if(Parent != null) {
                Parent.OnFileChanged(sender, e);
            }
        }

        #endregion
    }
}
