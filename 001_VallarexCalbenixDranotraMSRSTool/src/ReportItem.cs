/*
 * Pairs a local .rdl file with its folder on the report server. The first constructor maps a local
 * file to a remote folder using the file's position under a local directory. The other two
 * constructors go the other way, from a server item path to a local file name. Data is read from
 * disk on first access and then cached. Save writes bytes to Filename and replaces the cache.
 */
using System;
using System.IO;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    public class ReportItem {
        private byte[] _data;
        private string _filename = String.Empty;
        private ReportFolder _path = ReportFolder.Root;

        public ReportItem(string filename, string localDirectory, ReportFolder remotePath) {
            // The extension check is case-sensitive, so a file ending in ".RDL" is rejected.
            if (!Path.GetExtension(filename).Equals(".rdl")) {
                throw new ArgumentException("Il file da caricare deve essere un file di report ed avere estensione rdl");
            }
            Filename = filename;
            // For directory C:\W and file C:\W\Sales\a.rdl, GetItemPath returns "/Sales". That
            // folder is combined with remotePath through ReportFolder's + operator.
            Folder = remotePath + new ReportFolder(GetItemPath(filename, localDirectory));
        }

        public ReportItem(string itemPath, string localDirectory)
            : this(itemPath, localDirectory, "rdl") {
        }

        public ReportItem(string itemPath, string localDirectory, string itemExtension) {
            // For "/Base/Sales/Orders", the folder becomes "/Base/Sales/" and the file name
            // becomes Orders plus the extension, inside the matching local directory. A path with
            // no '/' gives an empty folder and uses the whole path as the name.
            var index = itemPath.LastIndexOf('/');
            Folder = new ReportFolder(itemPath.Substring(0, index+1));
            Filename = Path.Combine(Folder.ToDirectory(localDirectory), itemPath.Substring(index+1) + "." + itemExtension);
        }

        public string Filename {
            get {
                return _filename;
            }
            set {
                _filename = value;
            }
        }

        public ReportFolder Folder {
            get {
                return _path;
            }
            protected set {
                _path = value;
            }
        }

        public string Name {
            get {
                return Path.GetFileNameWithoutExtension(Filename);
            }
        }

        public string FullPath {
            get {
                // The path is built from the folder and the file name without its extension, so it
                // never includes ".rdl".
                return Folder.FullPath + "/" + Name;
            }
        }

        public byte[] Data {
            get {
                // The file is read on the first get. Later gets return the cached bytes without
                // touching the disk.
                LoadData();
                return _data;
            }
            set {
                _data = value;
            }
        }

        /// <summary>
        /// Salva il contenuto del report nella directory locale corrispondente.
        /// </summary>
        public void Save() {
            Save(Data);
        }

        /// <summary>
        /// Salva il contenuto del report nella directory locale corrispondente.
        /// </summary>
        public void Save(byte[] data) {
            string path = new FileInfo(Filename).DirectoryName;
            if (!Directory.Exists(path)) {
                // The target directory is created first, because File.WriteAllBytes does not
                // create missing folders.
                Directory.CreateDirectory(path);
            }
            File.WriteAllBytes(Filename, data);
            // The cache is updated only after the write succeeds, so a failed write leaves Data as
            // it was.
            Data = data;
        }

        /// <summary>
        /// Ottiene le informazioni di percorso a partire dal percorso locale del file ed
        /// il percorso della directory in cui salvare i files
        /// </summary>
        /// <param name="filename">Percorso qualificato del file</param>
        /// <param name="directory">Directory da cui partire</param>
        public static string GetItemPath(string filename, string directory) {
            var fileDir = new FileInfo(filename).DirectoryName;
            // For directory C:\W and file C:\W\Sales\a.rdl, the difference is 6 and the result is
            // "\Sales" with separators turned into '/', which gives "/Sales". A file directly in
            // C:\W gives a difference of 0 and returns "/". The prefix comparison is
            // case-sensitive.
            var rel = fileDir.Length - directory.Length;
            if (rel < 0 || !directory.Equals(fileDir.Substring(0, directory.Length))) {
                throw new ArgumentException("Il percorso del file deve essere relativo alla directory");
            }
            if (rel == 0) {
                return "/";
            } else {
                return fileDir.Substring(directory.Length).Replace(Path.DirectorySeparatorChar, '/');
            }
        }

        /// <summary>
        /// Azione di load per i dati chiamata dalla proprietà Data
        /// </summary>
        protected virtual void LoadData() {
            // The data loads only once. Assigning null through the Data setter forces a fresh read
            // on the next get.
            if (_data != null) { return; }
            _data = File.ReadAllBytes(Filename);
        }
    }
}
