/*
 * Describes the "Contatori" entity: a three-character code key, a description and a type
 * description, with code and description driving suggestions.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Contatori", BlockedCols = 1)]
    public class CN : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(3) not null")]
        public string Cd_CN { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Tipo", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Ref_CNTipoContatore_Descrizione { get; set; }

        /// <summary>
        /// The factory list carries all three columns and the key list only Cd_CN; since each
        /// getter allocates a fresh array, a caller may alter the result without affecting the
        /// entity.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_CN),
            nameof(Descrizione),
            nameof(Ref_CNTipoContatore_Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_CN),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_CN),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
