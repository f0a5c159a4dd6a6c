/*
 * Declares an eight-column query of string properties holding a code, a description, and address
 * and phone fields, each with a caption, Match filtering and an SQL type. GsgFactoryColumns lists
 * all eight in declaration order. Cd_DOVettore is the key, and code plus description serve as both
 * suggestion and searchable suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Vettori", BlockedCols = 1)]
    public class DOVettore : Entity
    {
        /// <summary>
        /// char(2) is fixed length, so a one-character code is stored padded to two characters;
        /// comparisons against the stored value must allow for that.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(2) not null")]
        public string Cd_DOVettore { get; set; }
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.Match, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }
        /// <summary>
        /// CAP is varchar(10) mapped to string, so leading zeros are kept where a numeric type
        /// would drop them.
        /// </summary>
        [ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "varchar(10) null")]
        public string CAP { get; set; }
        [ColumnMetadata(Caption = "Località", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "varchar(60) null")]
        public string Localita { get; set; }
        /// <summary>
        /// Cd_Provincia and Cd_Nazione are nullable in SQL, but as strings they need no nullable
        /// wrapper.
        /// </summary>
        [ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }
        [ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }
        [ColumnMetadata(Caption = "Telefono", FilterMode = FilterMode.Match, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) null")]
        public string Telefono { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Cd_DOVettore", "Descrizione", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Telefono" }; } }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_DOVettore" }; } }

        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Cd_DOVettore", "Descrizione" }; } }

        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
