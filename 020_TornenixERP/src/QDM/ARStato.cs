/*
 * Describes an article-state entry: a char(3) code, a description, and two char(1) columns
 * captioned Clienti and Fornitori. The code is the key. GsgFactoryColumns lists all four
 * properties, and suggestions use the code and description. AR.Cd_ARStato has the same char(3)
 * shape as this key.
 */
using System.Windows.Forms;
using Tornenix.QDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.QDM
{
    [QueryMetadataAttribute(Caption = "Articoli - Tabella Stati Articolo", BlockedCols = 1)]
    public class ARStato : Entity
    {
        [ColumnMetadataAttribute(Caption = "Codice", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(3) not null")]
        public string Cd_ARStato { get; set; }

        [ColumnMetadataAttribute(Caption = "Descrizione", FilterMode = FilterMode.Like, DbType = "varchar(60) not null")]
        public string Descrizione { get; set; }

        /// <summary>
        /// Clienti and Fornitori are one-character strings, not bools, so they are filtered with
        /// Like as text. This class does not limit which characters they hold.
        /// </summary>
        [ColumnMetadataAttribute(Caption = "Clienti", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string Clienti { get; set; }

        [ColumnMetadataAttribute(Caption = "Fornitori", FilterMode = FilterMode.Like, TextAlign = HorizontalAlignment.Center, DbType = "char(1) not null")]
        public string Fornitori { get; set; }

        [JsonIgnore]
        public override string[] GsgFactoryColumns
        {
            get
            {
                return new[]{
            "Cd_ARStato",
"Descrizione",
"Clienti",
"Fornitori"
            };
            }
        }
        [JsonIgnore]
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return new[] { "Cd_ARStato" };
            }
        }

        [JsonIgnore]
        public override string[] SuggestColumns
        {
            get
            {
                return new[]{
            "Cd_ARStato",
"Descrizione"
            };
            }
        }

        /// <summary>
        /// Searchable columns are the suggestion columns, Cd_ARStato and Descrizione.
        /// </summary>
        [JsonIgnore]
        public override string[] SuggestSearchableColumns
        {
            get { return SuggestColumns; }
        }
    }
}
