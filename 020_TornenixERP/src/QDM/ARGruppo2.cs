/*
 * Describes the second level of the article grouping. A group row belongs to a family through
 * Cd_ARGruppo1 and has its own code, description, discount and commission. The arrays name columns
 * by property-name string, and the attributes describe each column.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "Articoli - Tabella Gruppi", BlockedCols = (byte)QueryMetadataAttribute.QueryMetadataFlags.BlockFirstColumns)]
    public class ARGruppo2 : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2",
            "Descrizione",
            "Sconto",
            "Provvigione",
        };

        /// <summary>
        /// The key is family plus group, so group codes repeat freely across families.
        /// ("F01","G01") and ("F02","G01") are separate rows.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2"
        };

        /// <summary>
        /// The family code is part of the suggestion, so groups with the same code under different
        /// families stay distinguishable.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_ARGruppo1",
            "Cd_ARGruppo2",
            "Descrizione"
        };

        [JsonIgnore]
        public override string[] SuggestSearchableColumns => SuggestColumns;

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Famiglia", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARGruppo1 { get; set; }

        [ColumnMetadata(Caption = "Gruppo", DbType = "char(3) not null", FilterMode = FilterMode.Equal,TextAlign=HorizontalAlignment.Center)]
        public string Cd_ARGruppo2 { get; set; }

        [ColumnMetadata(Caption = "Descrizione", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Both percentage columns are stored as varchar(10) text, not as numeric values.
        /// </summary>
        [ColumnMetadata(Caption = "% Sconto", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Sconto { get; set; }

        [ColumnMetadata(Caption = "% Provvigione", DbType = "varchar(10) not null", FilterMode = FilterMode.Equal)]
        public string Provvigione { get; set; }

        #endregion
    }
}
