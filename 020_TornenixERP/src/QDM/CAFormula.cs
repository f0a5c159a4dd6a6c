/*
 * Describes a formula row with a string code, a description, and two bit flags, Ribaltamento and
 * Ripartizione, each mapped to non-nullable bool. Cd_CAFormula is the sole key. GsgFactoryColumns
 * lists all four properties, and suggestions use the code and description.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Centro d'analisi - Formula di ribaltamento")]
    public class CAFormula : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Like, DbType = "varchar(20) not null")]
        public string Cd_CAFormula { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// The two flags are separate bool properties. Nothing in this class ties one to the other,
        /// so any of the four true/false combinations can be stored.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Ribaltamento", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ribaltamento { get; set; }

        [ColumnMetadataAttribute(Caption = "Ripartizione", FilterMode = FilterMode.Equal, TextAlign = HorizontalAlignment.Center, DbType = "bit not null")]
        public bool Ripartizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_CAFormula",
"Descrizione",
"Ribaltamento",
"Ripartizione"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_CAFormula" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_CAFormula",
"Descrizione"
            };
            }
        }
        /// <summary>
        /// Searchable columns equal the suggestion columns: code and description.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
