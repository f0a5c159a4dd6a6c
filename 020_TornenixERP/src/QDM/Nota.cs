/*
 * Maps a row with a code, a short description, a UsedBy text and an integer Id_Nota onto an
 * Entity.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Note", BlockedCols=1)]
    public class Nota : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, DbType="char(3) not null")]
        public string Cd_Nota { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(15) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption="UsedBy", FilterMode=FilterMode.LeftLike, DbType="nvarchar(128) not null")]
        public string UsedBy { get; set; }
        /// <summary>
        /// Marked Selected=false and left out of GsgFactoryColumns, yet PrimaryKeyColumns names
        /// Id_Nota rather than Cd_Nota. The row is therefore keyed by this unlisted integer, and
        /// Cd_Nota is not part of the key.
        /// </summary>
        [ColumnMetadata(Selected=false)]
        public int Id_Nota { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_Nota","Descrizione","UsedBy"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Id_Nota" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_Nota","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
