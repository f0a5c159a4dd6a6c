/*
 * Maps a row pairing a warehouse code with a location code and a description onto an Entity.
 * Unlike the other entities here, its QueryMetadata sets no BlockedCols.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Ubicazioni magazzino")]
    public class MGUbicazione : Entity {

        #region Columns
        [ColumnMetadata(Caption="Magazzino", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(5) not null")]
        public string Cd_MG { get; set; }
        [ColumnMetadata(Caption="Ubicazione", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="varchar(20) not null")]
        public string Cd_MGUbicazione { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_MG","Cd_MGUbicazione","Descrizione"};
        /// <summary>
        /// The key is composite, so the same Cd_MGUbicazione may recur under different Cd_MG
        /// values. SuggestColumns leaves Cd_MG out, so a suggestion shows the location code and
        /// description without the warehouse it belongs to.
        /// </summary>
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_MG","Cd_MGUbicazione" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_MGUbicazione","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
