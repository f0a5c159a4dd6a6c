/*
 * Maps a coded lookup row to an Entity. The row has a two-character key, a description and a bit
 * flag. Attributes give the column metadata, and the overridden arrays pick the key, factory and
 * suggestion columns.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Registro imprese - Natura giuridica")]
    public class AE_NaturaGiuridica : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(2) not null")]
        public string Cd_AE_NaturaGiuridica { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(100) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// A not-null bit, so the property is a plain bool rather than bool?. It is listed in the
        /// factory columns but not among the suggestion columns.
        /// </summary>
        [ColumnMetadata(Caption = "Non Residente", TextAlign = System.Windows.Forms.HorizontalAlignment.Center, DbType = "bit not null")]
        public bool NonResidente { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_AE_NaturaGiuridica", "Descrizione", "NonResidente" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_AE_NaturaGiuridica" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_AE_NaturaGiuridica", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }

    }
}
