/*
 * Maps one row onto an Entity subclass. Each column property carries a ColumnMetadata attribute
 * giving its caption, filter mode, alignment and SQL type. The overrides at the end name which
 * properties form the column list, the key and the suggestion lists. The class holds no logic of
 * its own, and its getters build new string arrays on each read, so a caller that changes a
 * returned array does not change later reads.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM 
{
    [QueryMetadata(Caption="Listini Standard", BlockedCols=1)]
    public class LSStandard : Entity {

        #region Columns
        [ColumnMetadata(Caption="Codice", FilterMode=FilterMode.LeftLike, DbType="char(7) not null")]
        public string Cd_LS { get; set; }
        [ColumnMetadata(Caption="Descrizione", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Descrizione { get; set; }
        [ColumnMetadata(Caption="Valuta Cod.", FilterMode=FilterMode.LeftLike, DbType="char(3) not null")]
        public string Cd_VL { get; set; }
        [ColumnMetadata(Caption="Valuta Desc.", FilterMode=FilterMode.LeftLike, DbType="varchar(30) not null")]
        public string Ref_VL_Descrizione { get; set; }
        /// <summary>
        /// Stored as bit not null, so it maps to a non-nullable bool. The boolean and numeric
        /// columns here use FilterMode.Greater, while every text column uses LeftLike.
        /// </summary>
        [ColumnMetadata(Caption="Ivato", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="bit not null")]
        public bool Ivato { get; set; }
        [ColumnMetadata(Caption="CliFor", FilterMode=FilterMode.LeftLike, DbType="varchar(50) not null")]
        public string Ref_LSTipoLS_Descrizione { get; set; }
        /// <summary>
        /// Sconto and Provvigione are kept as varchar(10) strings rather than numbers, so any
        /// arithmetic on them needs parsing first.
        /// </summary>
        [ColumnMetadata(Caption="Sconto", FilterMode=FilterMode.LeftLike, DbType="varchar(10) not null")]
        public string Sconto { get; set; }
        [ColumnMetadata(Caption="Provvigione", FilterMode=FilterMode.LeftLike, DbType="varchar(10) not null")]
        public string Provvigione { get; set; }
        [ColumnMetadata(Caption="TipoLS", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Right, DbType="tinyint not null")]
        public byte TipoLS { get; set; }
        /// <summary>
        /// Note_LS is the only column declared null here, so this string may be null where the
        /// others are not.
        /// </summary>
        [ColumnMetadata(Caption="Note_LS", FilterMode=FilterMode.LeftLike, DbType="varchar(max) null")]
        public string Note_LS { get; set; }
        [ColumnMetadata(Caption="Avanzato", FilterMode=FilterMode.Greater, TextAlign=HorizontalAlignment.Center, DbType="bit not null")]
        public bool Avanzato { get; set; }
        #endregion

        #region Metadata
        /// <summary>
        /// Lists all eleven column properties in declaration order. Because the names are plain
        /// strings, renaming a property without updating this array leaves a name with no matching
        /// property, and the compiler does not flag it.
        /// </summary>
        [JsonIgnore()]
        public override string[] GsgFactoryColumns => new string[] {"Cd_LS","Descrizione","Cd_VL","Ref_VL_Descrizione","Ivato","Ref_LSTipoLS_Descrizione","Sconto","Provvigione","TipoLS","Note_LS","Avanzato"};
        [JsonIgnore()]
        public override string[] PrimaryKeyColumns => new string[] { "Cd_LS" };
        [JsonIgnore()]
        public override string[] SuggestColumns => new string[] { "Cd_LS","Descrizione" };

        [JsonIgnore()]
        public override string[] SuggestSearchableColumns => SuggestColumns;
        #endregion
    }
}
