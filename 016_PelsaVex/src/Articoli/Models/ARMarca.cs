/*
 * Maps rows of the ARMarca table for LINQ to SQL with the same normalisation as ARList. The code
 * is trimmed and upper-cased or null, description and note are trimmed and never null, and the ts
 * version is exposed as hex text that can be assigned only once.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelsaVex.Articoli.Models
{
    [Serializable]
    [Table(Name = "ARMarca")]
    public class ARMarca
    {
        [Column(Name = "Cd_ARMarca", IsPrimaryKey = true)]
        public string Codice
        {
            get { return _cd_ar; }
            set { _cd_ar = CodeSetter(value); }
        }
        private string _cd_ar;

        [Column(Name = "Descrizione")]
        public string Descrizione
        {
            get { return StringGetter(_description); }
            set { _description = StringSetter(value); }
        }
        private string _description;

        [Column(Name = "NoteARMarca")]
        public string Note
        {
            get { return StringGetter(_note); }
            set { _note = StringSetter(value); }
        }
        private string _note;



        [Column(Name = "ts", IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        private System.Byte[] _ts;

        public string Version
        {
            get { return Utils.VersionGetter(_ts); }
            set
            {
                // Throws once a version is held, so a loaded version cannot be overwritten; null
                // or empty input leaves it null.
                if (_ts != null)
                {
                    throw new Exception("Impossibile modificare la versione una volta assegnata");
                }

                _ts = Utils.VersionSetter(value);
            }
        }

        protected virtual string StringGetter(string value)
        {
            return String.IsNullOrEmpty(value) ? String.Empty : value.TrimEnd();
        }

        protected virtual string StringSetter(string value)
        {
            return String.IsNullOrEmpty(value) ? String.Empty : value.TrimEnd();
        }

        /// <summary>
        /// "br01 " becomes "BR01", while null or empty becomes null, so a missing key stays
        /// distinct from text.
        /// </summary>
        protected virtual string CodeSetter(string value)
        {
            return String.IsNullOrEmpty(value) ? null : value.TrimEnd().ToUpper();
        }
    }
}
