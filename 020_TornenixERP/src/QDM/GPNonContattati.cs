/*
 * Maps a row of contact and agent data, keyed by the seven-character Cd_CF code, to an Entity. It
 * shares the Situazione Scadenze caption and CF adapter with CFCliDoTes but has no date column.
 * Address, PartitaIva, agent, nation and flag columns carry captions, filter modes and SQL types.
 * The overrides list all twelve for the factory and code plus description for suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Situazione Scadenze", EntityCrudAdapter = "CF")]
    public class GPNonContattati : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(7) not null")]
        public string Cd_CF { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Indirizzo", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) null")]
        public string Indirizzo { get; set; }

        [ColumnMetadata(Caption = "Localita", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(60) null")]
        public string Localita { get; set; }

        [ColumnMetadata(Caption = "Cap", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(10) null")]
        public string Cap { get; set; }

        /// <summary>
        /// The province column is named Cd_Provincia here, where CFCliDoTes uses Provincia for the
        /// same char(3) column, so code that moves data between the two must map the names.
        /// </summary>
        [ColumnMetadata(Caption = "Cd_Provincia", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string Cd_Provincia { get; set; }

        [ColumnMetadata(Caption = "PartitaIva", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(17) null")]
        public string PartitaIva { get; set; }

        /// <summary>
        /// AgenteDescrizione carries the caption Agente, and IdAgente holds the char(3) agent code.
        /// Both property names are exactly what GsgFactoryColumns lists.
        /// </summary>
        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) null")]
        public string AgenteDescrizione { get; set; }

        [ColumnMetadata(Caption = "IdAgente", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string IdAgente { get; set; }

        [ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto { get; set; }

        [ColumnMetadata(Caption = "Cd_Nazione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

        [ColumnMetadata(Caption = "Ue", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ue { get; set; }

        /// <summary>
        /// The names are plain strings the compiler does not check, so renaming a property without
        /// editing this list leaves a stale entry.
        /// </summary>
        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "Cap", "Cd_Provincia", "PartitaIva", "AgenteDescrizione", "IdAgente", "Obsoleto", "Cd_Nazione", "Ue" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_CF" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_CF", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
