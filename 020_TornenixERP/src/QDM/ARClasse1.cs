/*
 * Describes the top level of the article classification. Each row holds a three-character category
 * code, a description, and discount and commission values. The column lists are property-name
 * strings, and the per-column details sit in ColumnMetadata attributes.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Tabella Categorie", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARClasse1 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARClasse1",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// This is a single-column key. ARClasse2 and ARClasse3 repeat Cd_ARClasse1 as the first
        /// part of their own keys.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARClasse1"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARClasse1",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// char(3) is fixed width, so a shorter code such as "A1" is padded with a trailing space
        /// in storage.
        /// </summary>
        [ColumnMetadata(Caption = "Categoria", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARClasse1 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Discount and commission are kept as varchar(10) text, not as numbers, so any arithmetic
        /// on them must parse the string first.
        /// </summary>
        [ColumnMetadata(Caption = "Sconto Categoria", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "Provvigione Categoria", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Provvigione { get; set; }

        #endregion
    }
}
