/*
 * Maps a row with a two-character code, a description and two bit flags, UE and Euro, onto an
 * Entity. ColumnMetadata is set per column, and the overrides name the column list, the code key
 * and the suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Nazioni", BlockedCols=1)]
    public class Nazione : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(2) not null")]
        public string Cd_Nazione { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// The two flags are separate bit not null columns, so each row carries both as independent
        /// true or false values with no null state.
        /// </summary>
        [ColumnMetadata(Caption="Unione Europea", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool UE { get; set; }
        [ColumnMetadata(Caption="Unione Monetaria", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool Euro { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_Nazione","Descrizione","UE","Euro"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_Nazione" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_Nazione","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
