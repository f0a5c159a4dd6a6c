/*
 * Maps a bank branch directory row to an Entity. It has ten visible columns with captions, filter
 * modes and SQL types, plus a hidden integer id that serves as the primary key. The overridden
 * arrays list the visible columns for the factory, the id as key, and code plus description for
 * suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Elenco AbiCab", BlockedCols = 1)]
    public class AbiCab : Entity
    {
        /// <summary>
        /// The code column allows null. The key declared below is Id_AbiCab, not this value.
        /// </summary>
        [ColumnMetadata(Caption = "AbiCab", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(10) null")]
        public string Cd_AbiCab { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(110) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Bic", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(11) null")]
        public string BicCode { get; set; }

        [ColumnMetadata(Caption = "Filiale", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(70) not null")]
        public string Filiale { get; set; }

        [ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(100) not null")]
        public string Indirizzo { get; set; }

        [ColumnMetadata(Caption = "CAP", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(10) not null")]
        public string CAP { get; set; }

        [ColumnMetadata(Caption = "Località", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(110) not null")]
        public string Localita { get; set; }

        [ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

        [ColumnMetadata(Caption = "Nazione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

        [ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto { get; set; }

        /// <summary>
        /// Marked Selected = false and absent from GsgFactoryColumns, yet it is the only entry in
        /// PrimaryKeyColumns. The key is therefore carried by a column that stays out of the
        /// selected and factory lists.
        /// </summary>
        [ColumnMetadata(Selected = false)]
        public int Id_AbiCab { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_AbiCab", "Descrizione", "BicCode", "Filiale", "Indirizzo", "CAP", "Localita", "Cd_Provincia", "Cd_Nazione", "Obsoleto" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Id_AbiCab" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_AbiCab", "Descrizione" }; } }
        /// <summary>
        /// Reuses SuggestColumns, so searches run over code and description only.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
