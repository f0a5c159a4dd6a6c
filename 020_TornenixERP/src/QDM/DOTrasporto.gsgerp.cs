/*
 * Declares a two-column code table query over Cd_DOTrasporto and Descrizione. The code is the key,
 * and both columns are listed for the factory, for suggestions and for searchable suggestions.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Documenti - Tabella Casuali di trasporto", BlockedCols = 1)]
    public class DOTrasporto : Entity
    {
        [ColumnMetadata(Caption = "Codice", FilterMode = FilterMode.Match, DbType = "char(3) not null")]
        public string Cd_DOTrasporto { get; set; }
        [ColumnMetadata(Caption = "Descrizione", FilterMode = FilterMode.Match, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns { get { return new string[] { "Cd_DOTrasporto", "Descrizione" }; } }

        [JsonIgnore]
        public override string[] PrimaryKeyColumns { get { return new string[] { "Cd_DOTrasporto" }; } }

        [JsonIgnore]
        public override string[] SuggestColumns { get { return new string[] { "Cd_DOTrasporto", "Descrizione" }; } }

        /// <summary>
        /// Delegates to SuggestColumns, so the searchable list always equals the suggestion list of
        /// code and description.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns { get { return SuggestColumns; } }
    }
}
