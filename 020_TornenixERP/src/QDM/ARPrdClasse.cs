/*
 * Describes a production-class entry made of a char(5) code and a description. The code is the
 * sole key, and every list names both columns.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Articoli - Tabella Classi di produzione", BlockedCols = 1)]
    public class ARPrdClasse : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(5) not null")]
        public string Cd_ARPrdClasse { get; set; }

        /// <summary>
        /// Descrizione is the only "null" column in this class, so consumers can receive a null
        /// string here while the key is always set.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(50) null")]
        public string Descrizione { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_ARPrdClasse",
"Descrizione"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_ARPrdClasse" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_ARPrdClasse",
"Descrizione"
            };
            }
        }

        /// <summary>
        /// Returns the SuggestColumns array, so both columns are searchable.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
