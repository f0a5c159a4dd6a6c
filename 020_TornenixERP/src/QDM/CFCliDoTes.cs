/*
 * Maps a summary row to an Entity keyed by the seven-character Cd_CF code. The row holds address
 * fields, PartitaIva, agent data and the DataUltimoDoc date. Its query caption reads Situazione
 * Scadenze and it names CF as its CRUD adapter, the same pair GPNonContattati declares. Column
 * attributes give captions, filter modes and SQL types. The overrides list all thirteen columns
 * for the factory and code plus description for suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Situazione Scadenze", EntityCrudAdapter = "CF")]
    public class CFCliDoTes : Entity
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

        [ColumnMetadata(Caption = "Provincia", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string Provincia { get; set; }

        [ColumnMetadata(Caption = "PartitaIva", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(17) null")]
        public string PartitaIva { get; set; }

        [ColumnMetadata(Caption = "Agente", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) null")]
        public string Agente { get; set; }

        /// <summary>
        /// Agente holds text as varchar(80), while Cd_Agente_1 holds a char(3) code, the same width
        /// as Agente.Cd_Agente in this model.
        /// </summary>
        [ColumnMetadata(Caption = "Cd_Agente_1", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) null")]
        public string Cd_Agente_1 { get; set; }

        /// <summary>
        /// Nullable smalldatetime maps to DateTime?, so a row with no recorded date gives null here
        /// rather than a default date.
        /// </summary>
        [ColumnMetadata(Caption = "DataUltimoDoc", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, DbType = "smalldatetime null")]
        public DateTime? DataUltimoDoc { get; set; }

        /// <summary>
        /// Obsoleto and Ue are not-null bits, so they map to plain bool, which reads false on a
        /// newly constructed object until set.
        /// </summary>
        [ColumnMetadata(Caption = "Obsoleto", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Obsoleto { get; set; }

        [ColumnMetadata(Caption = "Cd_Nazione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(2) null")]
        public string Cd_Nazione { get; set; }

        [ColumnMetadata(Caption = "Ue", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ue { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_CF", "Descrizione", "Indirizzo", "Localita", "Cap", "Provincia", "PartitaIva", "Agente", "Cd_Agente_1", "DataUltimoDoc", "Obsoleto", "Cd_Nazione", "Ue" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_CF" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_CF", "Descrizione" }; } }
        /// <summary>
        /// Reuses SuggestColumns, so suggestion searches cover code and description only.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
