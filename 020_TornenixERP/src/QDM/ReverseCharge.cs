/*
 * Maps a two-column lookup row, a char(3) code and a nullable description, to an Entity. Its
 * overrides use the code as key and both columns for the factory and suggestion lists.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "ReverseCharge")]
    public class ReverseCharge : Entity
    {
        [ColumnMetadata(Caption = "Cd_ReverseCharge", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "char(3) not null")]
        public string Cd_ReverseCharge { get; set; }

        /// <summary>
        /// Descrizione is varchar(80) null, so the string property can hold null when read from the
        /// table.
        /// </summary>
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.FilterAndMRIFilter, DbType = "varchar(80) null")]
        public string Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new[] { "Cd_ReverseCharge", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new[] { "Cd_ReverseCharge" }; } }
        [JsonIgnore]
        public override string[] SuggestColumns { get { return new[] { "Cd_ReverseCharge", "Descrizione" }; } }
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
