/*
 * Maps rows of the MG table to objects for LINQ to SQL, with Cd_MG as the single primary key
 * column. String properties drop trailing spaces on both read and write. NoteMG turns a stored
 * null into an empty string when read, and an empty string into null when written.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [System.Serializable]
    [Table(Name="MG")]
    public class MG
    {
        private string _Cd_MG;
        private string _Descrizione;
        private bool _Fiscale;
        private bool _MG_UbicazioneObbligatoria;
        private string _NoteMG;

        /// <summary>
        /// Builds a new one-element array on each call, holding the current key value in the same
        /// order as the column name in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                var values = new object[1];
                values[0] = Cd_MG;
                return values;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG", IsPrimaryKey=true)]
        public string Cd_MG {
            get {return _Cd_MG;}
            set {_Cd_MG = value;}
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            // Storage points LINQ to SQL at the field, so loaded values skip the setter, and
            // trimming on read is what strips their trailing spaces; both accessors need a
            // non-null value because they call TrimEnd.
            get {return _Descrizione.TrimEnd();}
            set {_Descrizione = value.TrimEnd();}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fiscale", Storage="_Fiscale")]
        public bool Fiscale {
            get {return _Fiscale;}
            set {_Fiscale = value;}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MG_UbicazioneObbligatoria", Storage="_MG_UbicazioneObbligatoria")]
        public bool MG_UbicazioneObbligatoria
        {
            get {return _MG_UbicazioneObbligatoria;}
            set {_MG_UbicazioneObbligatoria = value;}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteMG", Storage="_NoteMG")]
        public string NoteMG {
            // Example: setting "note  " stores "note"; setting "" or null stores null, and reading
            // that back returns "".
            get { return _NoteMG == null ? string.Empty : _NoteMG.TrimEnd(); }
            set { _NoteMG = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() {"Cd_MG"};
    }
}
