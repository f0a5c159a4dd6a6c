/*
 * Describes the top level of the article grouping. Each row holds a three-character family code, a
 * description, and discount and commission values. Column lists are property-name strings, and
 * each property's attribute gives its caption, SQL type and filter mode.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Tabella Famiglie", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARGruppo1 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// This is a single-column key. ARGruppo2 and ARGruppo3 start their composite keys with
        /// this same Cd_ARGruppo1.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARGruppo1"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// The code is fixed-width char(3). A shorter code such as "F1" is stored padded to three
        /// characters.
        /// </summary>
        [ColumnMetadata(Caption = "Famiglia", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARGruppo1 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Although the caption shows a percentage, the value is a varchar(10) string and has to be
        /// parsed before any calculation.
        /// </summary>
        [ColumnMetadata(Caption = "% Sconto", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "% Provvigione", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Provvigione { get; set; }

        #endregion
    }
}
