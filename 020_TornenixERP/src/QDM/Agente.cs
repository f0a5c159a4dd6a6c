/*
 * Maps an agent row, keyed by a three-character code, to an Entity with captions, filter modes and
 * SQL types on each column. The overrides list all five columns for the factory and the code as
 * key. Code, description and supplier code serve as suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Agenti", BlockedCols = 1)]
    public class Agente : Entity
    {
        [ColumnMetadata(Caption = "Codice agente", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_Agente { get; set; }

        /// <summary>
        /// Descrizione uses FilterMode.FilterAndMRI, while every other column in this entity uses
        /// FilterAndMRIFilter.
        /// </summary>
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRI, DbType = "varchar(80) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Codice fornitore", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(7) not null")]
        public string Cd_CF_For { get; set; }

        /// <summary>
        /// Both percentage columns are varchar(10), so Provvigione and Sconto hold text, and any
        /// numeric use must parse them first.
        /// </summary>
        [ColumnMetadata(Caption = "% Provvigione", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Provvigione { get; set; }

        [ColumnMetadata(Caption = "% Sconto", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "varchar(10) not null")]
        public string Sconto { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_Agente", "Descrizione", "Cd_CF_For", "Provvigione", "Sconto" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_Agente" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_Agente", "Descrizione", "Cd_CF_For" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
