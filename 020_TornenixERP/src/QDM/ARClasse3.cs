/*
 * Describes the third level of the article classification. A subclass row is identified by its
 * category, its class and its own code, and it carries a description, discount and commission. The
 * arrays reference properties by name string, and the attributes give each column's caption, SQL
 * type, filter mode and alignment.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Tabella Sottoclassi", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARClasse3 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2",
            "Cd_ARClasse3",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// The key is three parts in parent-to-child order. ("C01","K01","S01") and
        /// ("C01","K02","S01") are different subclasses that share a code.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2",
            "Cd_ARClasse3"
        };

        /// <summary>
        /// Suggestions list all three code levels before the description, so identical subclass
        /// codes under different parents stay distinguishable.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2",
            "Cd_ARClasse3",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// The three code columns are all char(3) and fixed width. A shorter value is padded with
        /// spaces, as in the other two levels.
        /// </summary>
        [ColumnMetadata(Caption = "Categoria", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARClasse1 { get; set; }

        [ColumnMetadata(Caption = "Classe", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARClasse2 { get; set; }

        [ColumnMetadata(Caption = "SottoClasse", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARClasse3 { get; set; }

        [ColumnMetadata(Caption = "Descrizione SottoClasse", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// The discount and commission are varchar(10) strings, so their values are not validated
        /// as numbers by their type.
        /// </summary>
        [ColumnMetadata(Caption = "Sconto SottoClasse", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "Provvigione SottoClasse", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Provvigione { get; set; }

        #endregion
    }
}
