/*
 * Describes article alias codes: the alias, the article it belongs to, the article and unit
 * descriptions, and a one-character alias type. The class holds only metadata overrides and
 * auto-properties. Every column name in the arrays is a plain string that has to stay equal to a
 * property name.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    /// <summary>
    /// The byte cast is required because an enum member does not convert implicitly to a numeric
    /// property such as BlockedCols.
    /// </summary>
    [QueryMetadata(Caption = "Articoli - Codici Alias", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARAlias :  Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_AR",
            "Alias",
            "Ref_AR_Descrizione",
            "Ref_ARARMisura_Ref_ARMisura_Descrizione",
            "TipoAlias",
        };

        /// <summary>
        /// Alias alone is the key, so one alias code can belong to at most one article. Cd_AR is
        /// not part of the key.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Alias"
        };

        /// <summary>
        /// Suggestions show and search the article code and its description, not the alias code.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_AR",
            "Ref_AR_Descrizione"
        };

        /// <summary>
        /// This reuses SuggestColumns, so search runs over the same two columns that are shown.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Codice", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal)]
        public string Cd_AR { get; set; }

        [ColumnMetadata(Caption = "Codice Alias", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal)]
        public string Alias { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(80) not null", FilterMode = FilterMode.Equal)]
        public string Ref_AR_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Unità di misura", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Ref_ARARMisura_Ref_ARMisura_Descrizione { get; set; }

        [ColumnMetadata(Caption = "Tipo", DbType = "char(1) not null", FilterMode = FilterMode.Equal)]
        public string TipoAlias { get; set; }

        #endregion
    }
}
