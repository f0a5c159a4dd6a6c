/*
 * Maps a two-column lookup of shipping codes: a three-character code, which alone is the primary
 * key, and a description. The overridden arrays list both names as loaded columns and as
 * suggestion columns. SuggestSearchableColumns reuses SuggestColumns, so the two lists stay
 * identical.
 */
namespace Tornenix.ERP.QDM
{
    using Tornenix;
    using Tornenix.QDM;

    using System.Data;

    [QueryMetadata(Caption = "Documenti - Tabella Codici di spedizione", BlockedCols = 1)]
    public class DOSped : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Text, DbType = "char(3) not null")]
        public string Cd_DOSped { get; set; }

        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Text, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// JsonIgnore keeps these column lists out of Newtonsoft JSON output.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] GsgFactoryColumns => new string[] { 
            "Cd_DOSped", "Descrizione" 
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[] { 
            "Cd_DOSped" 
        };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestColumns => new string[] { 
            "Cd_DOSped", 
            "Descrizione"
        };
        [Newtonsoft.Json.JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;
    }
}
