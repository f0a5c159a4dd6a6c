/*
 * Describes the third level of the article grouping. A subgroup row is identified by family, group
 * and its own code, and it holds a description, discount and commission. The overridden arrays
 * list columns by property-name string, and the attributes record each column's caption, SQL type,
 * filter mode and alignment.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;


namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption ="Articoli - Tabella Sottogruppi", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARGruppo3 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2",
            "Cd_ARGruppo3",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// The key runs parent to child. ("F01","G01","S01") and ("F01","G02","S01") are two
        /// different subgroups with the same code.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2",
            "Cd_ARGruppo3"
        };

        /// <summary>
        /// All three code levels appear in suggestions, so a subgroup code is always shown with its
        /// parents.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2",
            "Cd_ARGruppo3",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        /// <summary>
        /// All three codes are char(3), so values shorter than three characters are padded with
        /// spaces in storage.
        /// </summary>
        [ColumnMetadata(Caption = "Famiglia", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign = HorizontalAlignment.Center)]
        public string Cd_ARGruppo1 { get; set; }

        [ColumnMetadata(Caption = "Gruppo", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARGruppo2 { get; set; }

        [ColumnMetadata(Caption = "SottoGruppo", DbType = "char(3) not null", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center)]
        public string Cd_ARGruppo3 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// The discount and commission are kept as varchar(10) strings, as in the other two
        /// grouping levels.
        /// </summary>
        [ColumnMetadata(Caption = "% Sconto", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "% Provvigione", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Provvigione { get; set; }

        #endregion
    }
}
