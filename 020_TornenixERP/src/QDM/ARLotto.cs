/*
 * Describes article lots: a lot code within an article, a description and an optional expiry date.
 * The column lists are property-name strings, and each property's attribute gives its caption, SQL
 * type, filter mode and alignment. System is imported for DateTime.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;


namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption ="Articoli - Lotti - Gestione", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARLotto : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_AR",
            "Cd_ARLotto",
            "Descrizione",
            "DataScadenza",
        };

        /// <summary>
        /// The key is article plus lot, so the same lot code can exist once for each article.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_AR",
            "Cd_ARLotto"
        };

        /// <summary>
        /// Suggestions show and search only the lot code and description, not the article.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARLotto",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Articolo", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_AR { get; set; }

        [ColumnMetadata(Caption = "Lotto", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARLotto { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(80) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// The column is smalldatetime null, and DateTime? mirrors it: a lot with no expiry date
        /// holds null here instead of a default date.
        /// </summary>
        [ColumnMetadata(Caption = "Scadenza", DbType = "smalldatetime null", FilterMode = FilterMode.Condition,TextAlign= HorizontalAlignment.Center)]
        public DateTime? DataScadenza { get; set; }
        #endregion
    }
}
