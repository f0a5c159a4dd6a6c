/*
 * Describes one row of a lookup table keyed by a three-character code, with a description and
 * address and contact fields, all held as strings. Attributes on the class and each property give
 * the caption, text filter mode and SQL column type. The overridden arrays tell the Entity base
 * which columns to load, which one is the key and which feed suggestions. All eleven properties
 * appear in GsgFactoryColumns.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix;
    using Tornenix.QDM;

    using System.Data;

    [QueryMetadata(Caption = "Caricatore standard", BlockedCols = 1)]
    public class DOSdTAnag : Entity
    {
        /// <summary>
        /// char(3) is fixed-length, so a shorter code such as "A1" is stored padded with a trailing
        /// space; this column alone forms the primary key.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Text, DbType = "char(3) not null")]
        public string Cd_DOSdTAnag { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Text, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

        [ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Text, DbType = "varchar(10) null")]
        public string CAP { get; set; }

        [ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Text, DbType = "varchar(60) null")]
        public string Localita { get; set; }

        [ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.Text, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

        [ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.Text, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

        [ColumnMetadata(Caption = "Email", FilterMode = FilterMode.Text, DbType = "varchar(100) null")]
        public string Email { get; set; }

        [ColumnMetadata(Caption = "Telefono", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Telefono { get; set; }

        [ColumnMetadata(Caption = "Fax", FilterMode = FilterMode.Text, DbType = "varchar(20) null")]
        public string Fax { get; set; }

        [ColumnMetadata(Caption = "Partita Iva", FilterMode = FilterMode.Text, DbType = "varchar(17) null")]
        public string PartitaIva { get; set; }

        /// <summary>
        /// Each getter builds a new array on every read, and JsonIgnore keeps these lists out of
        /// Newtonsoft JSON output. The names are plain strings, so nothing ties them to the
        /// properties if one is renamed.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { 
            "Cd_DOSdTAnag", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Email", "Telefono", "Fax", "PartitaIva" 
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { 
            "Cd_DOSdTAnag" 
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] { 
            "Cd_DOSdTAnag",
            "Descrizione"
        };
        /// <summary>
        /// Returns the same two names as SuggestColumns, so changing that list changes both.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
