/*
 * Describes the "Documenti - Tabella Aspetto dei beni" lookup: a char(3) code key and a
 * varchar(50) description, both listed for the factory and for suggestions.
 */
using Tornenix.QDM;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Documenti - Tabella Aspetto dei beni", BlockedCols = 1)]
    public class DOAspBene : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Strict, DbType = "char(3) not null")]
        public string Cd_DOAspBene { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Strict, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] {
            nameof(Cd_DOAspBene),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] {
            nameof(Cd_DOAspBene),
        };

        /// <summary>
        /// These lists hold the same two names as GsgFactoryColumns but are separate arrays, so
        /// editing one list leaves the other unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] {
            nameof(Cd_DOAspBene),
            nameof(Descrizione),
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
