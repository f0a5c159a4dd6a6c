/*
 * Describes alternative article codes kept for each Cd_CF entry. Each row pairs an article with a
 * Cd_CF code and adds that pair's own code and description, along with the article description and
 * the Ref_CF_Descrizione text. The column lists are property-name strings, and each property's
 * attribute carries its SQL type and filter mode.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Codici Cli/For", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARCodCF :  Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_AR",
            "Ref_AR_Descrizione",
            "Cd_CF",
            "CodiceAlternativo",
            "Descrizione",
            "Ref_CF_Descrizione",
        };

        /// <summary>
        /// The key is article plus Cd_CF, so each pair can store at most one alternative code and
        /// description.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_AR",
            "Cd_CF"
        };

        /// <summary>
        /// Only Descrizione is suggested and searched. Neither the article code nor the alternative
        /// code appears in suggestions.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Descrizione",
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Articolo", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal)]
        public string Cd_AR { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(80) not null", FilterMode = FilterMode.Equal)]
        public string Ref_AR_Descrizione { get; set; }

        /// <summary>
        /// Cd_CF is fixed-width char(7). Shorter values are padded with spaces.
        /// </summary>
        [ColumnMetadata(Caption = "Cli/For", DbType = "char(7) not null", FilterMode = FilterMode.Equal)]
        public string Cd_CF { get; set; }

        /// <summary>
        /// This is the only nullable DbType in this entity. A null string property maps to it,
        /// while the other string columns are declared not null.
        /// </summary>
        [ColumnMetadata(Caption = "Codice Cli/For", DbType = "varchar(20) null", FilterMode = FilterMode.Equal)]
        public string CodiceAlternativo { get; set; }

        [ColumnMetadata(Caption = "Descrizione Codice Cli/for", DbType = "varchar(80) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        [ColumnMetadata(Caption = "Ragione Sociale", DbType = "varchar(80) not null", FilterMode = FilterMode.Equal)]
        public string Ref_CF_Descrizione { get; set; }

        #endregion
    }
}
