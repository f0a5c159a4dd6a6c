/*
 * Describes an analysis-centre row: a code, a description and two group descriptions captioned
 * "Gruppo 1" and "Gruppo 2". Cd_CACda is the sole key. Suggestions and search use the code and
 * description. GsgFactoryColumns lists all four properties in declaration order.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Contabilità analitica - Centri di analisi", BlockedCols = 1)]
    public class CACda : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "varchar(20) not null")]
        public string Cd_CACda { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// The longer property name carries the caption "Gruppo 1" and is declared before "Gruppo
        /// 2". GsgFactoryColumns keeps that order. Both are varchar(50) not null.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Gruppo 1", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Ref_CACdaGruppo_Ref_CACdaGruppo_P_Descrizione { get; set; }

        [ColumnMetadataAttribute(Caption = "Gruppo 2", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Ref_CACdaGruppo_Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_CACda",
"Descrizione",
"Ref_CACdaGruppo_Ref_CACdaGruppo_P_Descrizione",
"Ref_CACdaGruppo_Descrizione"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_CACda" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_CACda",
"Descrizione"
            };
            }
        }
        /// <summary>
        /// Returns SuggestColumns, so the group columns are never searched through this list.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
