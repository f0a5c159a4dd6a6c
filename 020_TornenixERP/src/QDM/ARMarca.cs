/*
 * Describes article brands as a code and a description. Column lists are property-name strings,
 * and each property's attribute carries its caption, SQL type and filter mode. No alignment is
 * set, so System.Windows.Forms is not imported.
 */
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption ="Articoli - Tabella Marche", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARMarca : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARMarca",
            "Descrizione",

        };

        /// <summary>
        /// The brand code alone is the key, so each code identifies one brand.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARMarca"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARMarca",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// Brand codes are varchar(20), longer and variable width, unlike the char(3)
        /// classification codes.
        /// </summary>
        [ColumnMetadata(Caption = "Codice", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal)]
        public string Cd_ARMarca { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(60) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        #endregion
    }
}
