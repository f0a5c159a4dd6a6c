/*
 * Maps a country or foreign territory row, keyed by a three-character code, to an Entity. Column
 * attributes carry captions, filter modes and SQL types. The overrides choose which columns act as
 * key, as factory columns and as suggestions.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Paese / Territorio estero")]
    public class AE_Paese : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.FilterAndMRIFilter, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_AE_Paese { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// Set to FilterOnly, unlike the two text columns, and left out of the suggestion lists, so
        /// lookups match on code and description alone.
        /// </summary>
        [ColumnMetadata(Caption = "BlackList", FilterMode = FilterMode.FilterOnly, TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool BlackList { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_AE_Paese", "Descrizione", "BlackList" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_AE_Paese" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_AE_Paese", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
