using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.IO;

namespace PelsaVex.B2C.Models
{
    /// <summary>
    /// Implementa un TextWriter che invia gli output al debugger
    /// </summary>
    public class DebuggerWriter : TextWriter
    {
        /// <summary>
        /// Created on first read and shared by all instances: little-endian UTF-16 without a byte
        /// order mark.
        /// </summary>
        private static UnicodeEncoding encoding;
        private readonly string category;
        private readonly int level;
        private bool isOpen;
        /// <summary>
        /// Shared writer at level 0 with the default debugger category.
        /// </summary>
        private static DebuggerWriter _instance = new DebuggerWriter();

        /// <summary>
        /// Restituisce l'istanza del DebuggerWriter
        /// </summary>
        /// <returns>Istanza del DebuggerWriter</returns>
        public static DebuggerWriter Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Costruisce un nuovo DebuggerTextWriter presso il livello 0
        /// </summary>
        protected DebuggerWriter()
            : this(0, Debugger.DefaultCategory)
        { }

        /// <summary>
        /// Costruisce un nuovo DebuggerTextWriter con livello
        /// e categoria specificati
        /// </summary>
        /// <param name="level">Livello di debug</param>
        /// <param name="category">Categoria</param>
        public DebuggerWriter(int level, string category)
            : this(level, category, CultureInfo.CurrentCulture)
        { }

        /// <summary>
        /// Costruisce un nuovo DebuggerTextWriter
        /// </summary>
        /// <param name="level">Livello di debug</param>
        /// <param name="category">Categoria</param>
        /// <param name="formatRepository">Oggetto utilizzato per il formato (IFormatProvider)</param>
        public DebuggerWriter(int level, string category, IFormatProvider formatRepository)
            : base(formatRepository)
        {
            this.level = level;
            this.category = category;
            this.isOpen = true;
        }

        /// <summary>
        /// Restituisce l'encoding utilizzato da questo TextWriter.
        /// </summary>
        public override Encoding Encoding
        {
            get
            {
                if (encoding == null)
                {
                    encoding = new UnicodeEncoding(false, false);
                }

                return encoding;
            }
        }

        /// <summary>
        /// Restituisce il livello del debugger
        /// </summary>
        public int Level
        {
            get
            {
                return level;
            }
        }

        /// <summary>
        /// Restituisce la categoria del debugger
        /// </summary>
        public string Category
        {
            get
            {
                return category;
            }
        }

        /// <summary>
        /// Rilascia le risorse utilizzate da DebuggerTextWriter, e 
        /// disabilita eventuali metodi che comportino la scrittura su driver
        /// </summary>
        /// <param name="disposing">Valore indicante se effettuare il rilascio delle risorse</param>
        protected override void Dispose(bool disposing)
        {
            // Only marks the writer closed; later writes throw ObjectDisposedException.
            this.isOpen = false;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Scrive un carattere sulla coda del Debugger
        /// </summary>
        /// <param name="value">Valore da scrivere</param>
        /// <exception cref="System.ObjectDisposedException">DebuggerTextWriter attualmente chiuso</exception>
        /// <exception cref="System.IO.IOException">Errore nella scrittura</exception>
        public override void Write(char value)
        {
            // Writing after Dispose throws, as with any closed TextWriter.
            if (!this.isOpen)
            {
                throw new ObjectDisposedException(null);
            }

            // Each character is a separate Debugger.Log call, so writing text one character at a
            // time is costly.
            Debugger.Log(this.level, this.category, value.ToString());
        }

        /// <summary>
        /// Scrive una stringa sulla coda del Debugger
        /// </summary>
        /// <param name="value">Valore da scrivere</param>
        /// <exception cref="System.ObjectDisposedException">DebullingTextWriter attualmente chiuso</exception>
        /// <exception cref="System.IO.IOException">Errore nella scrittura</exception>
        public override void Write(string value)
        {
            if (!this.isOpen)
            {
                throw new ObjectDisposedException(null);
            }

            // A null string writes nothing and does not throw.
            if (value != null)
            {
                Debugger.Log(this.level, this.category, value);
            }
        }

        /// <summary>
        /// Scrive un buffer su coda del debugger a partire da un indice e fino
        /// ad un certo numero di elementi
        /// </summary>
        /// <param name="buffer">Stringa di caratteri da inserire in coda del debugger</param>
        /// <param name="index">Indice a cui cominciare la scrittura</param>
        /// <param name="count">Numero di elementi da inserire</param>
        /// <exception cref="System.ObjectDisposedException">DebuggerTextWriter chiuso</exception>
        /// <exception cref="System.IO.IOException">Errore in scrittura</exception>
        public override void Write(char[] buffer, int index, int count)
        {
            if (!this.isOpen)
            {
                throw new ObjectDisposedException(null);
            }

            // Invalid arguments are passed to base.Write, which throws the matching argument
            // exception before anything is logged.
            if (buffer == null || index < 0 || count < 0 || (buffer.Length - index) < count)
            {
                base.Write(buffer, index, count);
            }

            // Reached only with a valid range, e.g. index 2 and count 3 log buffer[2] to
            // buffer[4].
            Debugger.Log(this.level, this.category, new String(buffer, index, count));
        }
    }
}
