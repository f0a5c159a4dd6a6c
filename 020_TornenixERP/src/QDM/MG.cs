/*
 * Maps a row with a five-character code, a description and a Fiscale flag onto an Entity.
 * ColumnMetadata gives each column's caption, filter mode, alignment and SQL type, and the
 * overrides name the column list, the single-column key and the suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Magazzini", BlockedCols=1)]
    public class MG : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(5) not null")]
        public string Cd_MG { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption="Fiscale", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool Fiscale { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_MG","Descrizione","Fiscale"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_MG" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_MG","Descrizione" };

        /// <summary>
        /// Expression-bodied, so each read evaluates SuggestColumns afresh and returns a new array
        /// holding the same two names.
        /// </summary>
        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
