/*
 * Maps a row with a four-character code, a description, an optional Cd_CGConto_Banca, Sconto and
 * Provvigione text, a Ref_PGPartenza_Descrizione and a NumeroRate count onto an Entity. The
 * overrides name the seven listed columns, the code key and the suggestion columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Pagamenti", BlockedCols=1)]
    public class PG : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="char(4) not null")]
        public string Cd_PG { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(60) not null")]
        public string Descrizione { get; set; }
        /// <summary>
        /// The only nullable column here. Because char(12) is fixed width, SQL Server pads stored
        /// values shorter than twelve characters with trailing spaces.
        /// </summary>
        [ColumnMetadata(Caption="Conto Banca", FilterMode=FilterMode.LeftLike, DbType="char(12) null")]
        public string Cd_CGConto_Banca { get; set; }
        [ColumnMetadata(Caption="% Sconto", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="varchar(10) not null")]
        public string Sconto { get; set; }
        [ColumnMetadata(Caption="% Provvigione", FilterMode=FilterMode.LeftLike, TextAlign=HorizontalAlignment.Center, DbType="varchar(10) not null")]
        public string Provvigione { get; set; }
        [ColumnMetadata(Caption="Partenza", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Ref_PGPartenza_Descrizione { get; set; }
        /// <summary>
        /// smallint maps to short, which ranges from -32768 to 32767, and the column is not
        /// nullable.
        /// </summary>
        [ColumnMetadata(Caption="Rate", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="smallint not null")]
        public short NumeroRate { get; set; }
        #endregion

        #region Metadata
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_PG","Descrizione","Cd_CGConto_Banca","Sconto","Provvigione","Ref_PGPartenza_Descrizione","NumeroRate"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_PG" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_PG","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
