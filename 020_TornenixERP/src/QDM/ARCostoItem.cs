/*
 * Describes article cost entries. Each row holds a decimal cost for one article, one
 * Cd_MGEsercizio code and one cost type, together with that type's description. As elsewhere, the
 * string arrays pick columns by property name, and the attributes supply SQL type, filter mode and
 * alignment.
 */
using Tornenix.QDM;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tornenix.ERP.QDM
{
    [QueryMetadata(Caption = "ARCostoItem")]
    public class ARCostoItem : Entity
    {
        #region [ CONFIG ]

        [JsonIgnore]
        public override string[] GsgFactoryColumns => new string[]
        {
            "Cd_AR",
            "Cd_MGEsercizio",
            "Costo",
            "TipoCosto",
            "Ref_ARTipoCosto_Descrizione",
        };

        /// <summary>
        /// The key order differs from the listing order. A row is unique per Cd_MGEsercizio, per
        /// TipoCosto and per article, so the same article can carry several costs.
        /// </summary>
        [JsonIgnore]
        public override string[] PrimaryKeyColumns => new string[]
        {
            "Cd_MGEsercizio",
            "TipoCosto",
            "Cd_AR"
        };

        [JsonIgnore]
        public override string[] SuggestColumns => new string[]
        {
            "Cd_AR",
            "Costo",
            "Ref_ARTipoCosto_Descrizione"
        };

        /// <summary>
        /// The searchable list leaves out Costo. The decimal cost is shown in suggestions, but only
        /// the two text columns are searched.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns => new string[]
        {
            "Cd_AR",
            "Ref_ARTipoCosto_Descrizione"
        };

        #endregion

        #region [ COLUMNS ]

        [ColumnMetadata(Caption = "Codice", DbType = "varchar(20) not null", FilterMode = FilterMode.Equal)]
        public string Cd_AR { get; set; }

        [ColumnMetadata(Caption = "MGEsercizio", DbType = "char(4) not null", FilterMode = FilterMode.Equal)]
        public string Cd_MGEsercizio { get; set; }

        /// <summary>
        /// numeric(18,8) allows 10 integer digits and 8 decimals. A value of 12.5 is stored as
        /// 12.50000000 and fits in a C# decimal without loss.
        /// </summary>
        [ColumnMetadata(Caption = "Costo", DbType = "numeric(18,8) not null", FilterMode = FilterMode.Condition, TextAlign = HorizontalAlignment.Center)]
        public decimal Costo { get; set; }

        /// <summary>
        /// TipoCosto holds the one-character type code. Ref_ARTipoCosto_Descrizione below holds its
        /// descriptive text.
        /// </summary>
        [ColumnMetadata(Caption = "TipoCostoC", DbType = "char(1) not null", FilterMode = FilterMode.Equal)]
        public string TipoCosto { get; set; }

        [ColumnMetadata(Caption = "TipoCosto", DbType = "varchar(50) not null", FilterMode = FilterMode.Equal)]
        public string Ref_ARTipoCosto_Descrizione { get; set; }


        #endregion
    }
}
