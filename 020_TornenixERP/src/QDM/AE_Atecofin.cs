/*
 * Describes one row of a two-column lookup table as an Entity. Each property carries its caption,
 * filter mode and SQL type in attributes. The overridden arrays name which properties act as key,
 * as factory columns and as suggestion columns.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "AE_Atecofin")]
    public class AE_Atecofin : Entity
    {
        [ColumnMetadata(Caption = "Cd_AE_Atecofin", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(6) not null")]
        public string Cd_AE_Atecofin { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(254) null")]
        public string Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_AE_Atecofin", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_AE_Atecofin" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_AE_Atecofin", "Descrizione" }; } }
        /// <summary>
        /// Returns the same array as SuggestColumns, so editing that list changes both.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
