using System;
using System.Web;

namespace PelsaVex.BaseLayer {
    /// <summary>
    ///     Rappresentazione di un file in memoria.
    ///     Models a file inside a MemoryFolder
    /// </summary>
    public class MemoryFile {
        /// <summary>Contenuto del file.</summary>
        private string _content;

        /// <summary>Data di modifica.</summary>
        private DateTime _lastModified;

        /// <summary>Evento lanciato alla modifica del file.</summary>
        public event EventHandler FileChanged;

        /// <summary>Default constructor, setta il valore lastModified al valore corrente.
        /// </summary>
        public MemoryFile() {
            // The setter also raises FileChanged, but no handler can be attached yet during
            // construction.
            LastModified = DateTime.Now;
        }

        /// <summary>Nome del file.</summary>
        public string Name { get; set; }

        /// <summary>Estensione del file.</summary>
        public string Extension { get; protected set; }

        /// <summary>Nome del file, compreso di estensione.</summary>
        public string Filename {
            // A file with a null Extension yields a name ending in ".", such as "Name.".
            get { return Name + "." + Extension; }
        }

        /// <summary>Data di ultima modifica.</summary>
        public DateTime LastModified {
            get { return _lastModified; }
            // Every assignment raises FileChanged, even when the value is unchanged.
            protected set {
                _lastModified = value;
                OnFileChanged();
            }
        }

        /// <summary>Contenuto del file.</summary>
        public string Content {
            get { return _content; }
            set {
                _content = value;
                // Setting Content always stamps the current local time and notifies the folders,
                // even when the text is the same.
                LastModified = DateTime.Now;
            }
        }

        /// <summary> Cartella nella quale è inserito il file.
        /// folder a cui appartiene il file </summary>
        public MemoryFolder Parent { get; set; }

        /// <summary>Restituisce il percorso virtuale del file con i separatori in slash.
        /// es. /Default/Test1.cshtml</summary>
        public virtual string VirtualPath {
            // With a null Parent the path is "/Name.Extension".
            get { return (Parent == null ? String.Empty : Parent.VirtualPath) + "/" + Name + "." + Extension; }
        }

        /// <summary>Viene lanciato l'evento per notificare il cambiamento del file o del contenuto.</summary>
        protected virtual void OnFileChanged() {
            if (FileChanged != null)
                FileChanged(this, EventArgs.Empty);
        }
    }
}
