/*
 * Maps a row with Cd_Provincia, its description, the Ref_Regione_Descrizione and
 * Ref_Nazione_Descrizione texts, and a hidden Cd_Nazione onto an Entity. The overrides name four
 * listed columns, a two-part key and the suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Provincie", BlockedCols=1)]
    public class Provincia : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(3) not null")]
        public string Cd_Provincia { get; set; }
        [ColumnMetadata(Caption="Provincia", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// char(30) is fixed width, so shorter values come back padded with trailing spaces, unlike
        /// the varchar columns beside it.
        /// </summary>
        [ColumnMetadata(Caption="Regione", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(30) not null")]
        public string Ref_Regione_Descrizione { get; set; }
        [ColumnMetadata(Caption="Nazione", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="varchar(50) not null")]
        public string Ref_Nazione_Descrizione { get; set; }
        /// <summary>
        /// Marked Selected=false and left out of GsgFactoryColumns, yet it is the first part of the
        /// composite key. Two rows may therefore share Cd_Provincia as long as Cd_Nazione differs,
        /// while suggestions list only Cd_Provincia and Descrizione.
        /// </summary>
        [ColumnMetadata(Selected=false)]
        public string Cd_Nazione { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_Provincia","Descrizione","Ref_Regione_Descrizione","Ref_Nazione_Descrizione"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_Nazione", "Cd_Provincia" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_Provincia","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
