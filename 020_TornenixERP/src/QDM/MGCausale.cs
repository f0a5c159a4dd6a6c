/*
 * Maps a row of a three-character code and a description onto an Entity. No column sets TextAlign,
 * so System.Windows.Forms is not needed here.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Magazzini - Causali", BlockedCols=1)]
    public class MGCausale : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, DbType="char(3) not null")]
        public string Cd_MGCausale { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_MGCausale","Descrizione"};
        /// <summary>
        /// The code column alone is the key, so rows are told apart by Cd_MGCausale only.
        /// </summary>
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_MGCausale" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_MGCausale","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
