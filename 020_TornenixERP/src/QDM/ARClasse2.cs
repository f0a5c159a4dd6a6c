/*
 * Describes the second level of the article classification. A class row sits under a category
 * through Cd_ARClasse1 and carries its own description, discount and commission. As with the other
 * entities, the arrays name columns by property name, and the attributes hold captions, SQL types
 * and filter modes.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Tabella Classi", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARClasse2 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// The key is the category code plus the class code, so class codes are unique only within
        /// a category. ("C01","K01") and ("C02","K01") are distinct rows.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2"
        };

        /// <summary>
        /// The parent category code is included, so rows with the same class code under different
        /// categories can be told apart in a suggestion.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARClasse1",
            "Cd_ARClasse2",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Categoria", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARClasse1 { get; set; }

        [ColumnMetadata(Caption = "Classe", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign = HorizontalAlignment.Center)]
        public string Cd_ARClasse2 { get; set; }

        [ColumnMetadata(Caption = "Descrizione Classe", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Here too the discount and commission are text of up to 10 characters, even though they
        /// are aligned like codes.
        /// </summary>
        [ColumnMetadata(Caption = "Sconto Classe", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "Provvigione Classe", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal,TextAlign= HorizontalAlignment.Center)]
        public string Provvigione { get; set; }

        #endregion
    }
}
